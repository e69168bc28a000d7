namespace ASRepository
{
    /// <summary>
    /// The databases of the data layer. kNotSpecified lies below the valid range and kCount marks
    /// its end, so DatabaseAccess can loop over the values in between.
    /// </summary>
    public enum eDatabase
    {
        kNotSpecified = -1,
        kPrompts,
        kBase,
        kBitmaps,
        kDetails,
        kDetailsBase,
        kGratings,
        kJointsCalculation,
        kKernelEnvironment,
        kProfiles,
        kRules,
        kSettings,
        kALDENORMapping,
        kAddin,
        kCurrentProject,
        kProject,
        kDetailsCurrent,
        kReports,
        kCount
    }
}
