using System;

namespace NewsApp.Host
{
    /// <summary>
    /// The start: does what the Android head would do, then hands the screen to the text renderer.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            return 0;
        }
    }
}
