/*
 * Tells a Comment apart from a Reply; Comment is the zero default value.
 */
namespace NewsApp
{
    public enum CommentType
    {
        Comment,
        Reply
    }
}
