namespace ASRepository.Impl
{
    /// <summary>
    /// Makes repositories for the backends: <see cref="ASRepository{T}"/> is internal.
    /// </summary>
    public static class RepoFactory
    {
        /// <summary>
        /// A repository of T over the given repository context, tracking its objects.
        /// </summary>
        public static IRepository<T> CreateRepository<T>(IRepositoryContext repoCtx) where T : class
        {
            return new ASRepository<T>(repoCtx, true);
        }
    }
}
