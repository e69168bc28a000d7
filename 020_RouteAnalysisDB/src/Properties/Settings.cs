namespace RouteAnalysisDB.Properties
{
    /// <summary>
    /// Debugging settings of the add-in.
    /// </summary>
    internal static class Settings
    {
        /// <summary>
        /// When set, Adjustment saves the bitmap it draws around each adjusted point to the temp folder.
        /// </summary>
        public static bool SaveTestBitmaps { get; set; } = false;
    }
}
