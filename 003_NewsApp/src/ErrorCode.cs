/*
 * Names error codes by fixed, non-sequential numbers, with NoError as zero and the default.
 */
namespace NewsApp
{
    public enum ErrorCode
    {
        NoError = 0,
        MissingId = 15,
        NoEvents = 22,
        NoHomepresets = 23,
        UnknownSocialNetwork = 24,
        MissingParameter = 30,
        InactiveId = 35,
        NoAdditionalItems = 36,
        LoginRequired = 130
    }
}
