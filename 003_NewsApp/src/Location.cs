/*
 * Mutable latitude and longitude pair used for the user and car positions.
 */
namespace NewsApp
{
	public class Location
	{
		public Location()
		{
		}
		
		public double Latitude { get; set; }
		
		public double Longitude { get; set; }
	}
}
