namespace NewsApp
{
    /// <summary>
    /// A cache lookup's outcome and, unless NotFound, the cached text.
    /// </summary>
    public class CacheItem
    {
        public CacheResult Result { get; set; }

        public string Content { get; set; }
    }
}
