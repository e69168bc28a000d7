namespace CEAResultsCtrlLibrary
{
    /// <summary>
    /// The panel's pages a help request or selection refers to.
    /// </summary>
    public enum EnumTabPage
    {
        ResultPage,
        SettingPage
    }
}
