namespace ASRepository
{
    /// <summary>
    /// Language of the strings in the databases; the compiled EF models are cached per language.
    /// </summary>
    public enum eLanguageID
    {
        kEnglishUS
    }
}
