/*
 * Lets an implementer report whether landscape orientation is supported.
 */
namespace NewsApp.Navigation
{
    public interface ISupportedOrientation
    {
        bool IsSupportLandscape { get; }
    }
}
