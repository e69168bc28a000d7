namespace SiteLinker
{
    /// <summary>
    /// Kind of failure shown by ErrorHandlingUtils.ShowLinkError; each has its own dialog text.
    /// </summary>
    public enum ErrorType
    {
        Unknown,
        InvalidXML,
        NoValidSurface,
        NoValidRefPoint,
        PathTooLong,
        DCError,
    }
}
