/*
 * One post reference of a location, bound to JSON keys by property name.
 */
namespace NewsApp
{
    using Newtonsoft.Json;

    public class LocationPost
    {
        public LocationPost()
        {
        }

        public long post_id { get; set; }

        public string type { get; set; }

        public long cat_id { get; set; }
    }
}
