/*
 * Image subclass that adds no behaviour of its own in this code.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public class RoundRectImage : Image
    {
        public RoundRectImage()
        {
            
        }
    }
}
