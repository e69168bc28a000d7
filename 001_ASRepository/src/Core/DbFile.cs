namespace ASRepository
{
    /// <summary>
    /// A database given by its file path instead of by an eDatabase value.
    /// </summary>
    public class DbFile
    {
        public DbFile(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public override string ToString()
        {
            return Path;
        }
    }
}
