namespace ASRepository
{
    /// <summary>
    /// A backend's entry point: it hands out the backend's IDatabase.
    /// </summary>
    public interface IDatabaseContextManager
    {
        IDatabase GetDatabase();
    }
}
