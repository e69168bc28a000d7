namespace ASRepository
{
    /// <summary>
    /// Names of the parameters passed when a repository context is asked for.
    /// </summary>
    public static class RepositoryContextParameters
    {
        /// <summary>
        /// Index of the project whose database is meant; given, it selects a project database
        /// rather than the current project's.
        /// </summary>
        public const string AS_CONTEXT_PROJECT_IDX = "AS_CONTEXT_PROJECT_IDX";
    }
}
