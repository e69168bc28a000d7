using ASRepository.Localization;
using System.Diagnostics;
using System.IO;

namespace ASRepository.Migration
{
    /// <summary>
    /// static util for database migration functionality (update core dbs structures and content with mdb formatt)
    /// </summary>
    public static class DatabaseMigration
    {      
        /// <summary>
        /// extension of Access database
        /// </summary>
        public const string AccessExtension = "mdb";

        /// <summary>
        /// migrates database of AccessDb-format to module specific database (sqlite or again access db)
        /// this function uses external tool (MdbConverter) to perform the conversion
        /// </summary>
        /// <param name="mdbPath">full path of the mdb database</param>
        /// <param name="translateDb">indication if strings should be localized</param>
        /// <returns>if successfull migration, returns path for migrated database, otherwise empty string</returns>
        public static string MigrateMdb(string mdbPath, bool translateDb = false)
        {
            // The target format comes from the configured database backend. The converted file
            // sits next to the mdb file with only the extension changed.
            var targetDbExtension = DatabaseFactory.CreateDatabase().GetDatabaseFileExtension();            
            string newPath = Path.ChangeExtension(mdbPath, targetDbExtension);

            // Nothing is converted if the source is missing or a converted file already exists. In
            // both cases the computed path is still returned, even though no file may be there.
            if (File.Exists(mdbPath) && !File.Exists(newPath))
            {
                // The mdb path is quoted so the converter receives paths with spaces as a single
                // argument.
                var args = string.Format("\"{0}\" /format:{1} /skipObsolete", mdbPath, targetDbExtension);
                
                var processStartInfo = new ProcessStartInfo("MdbConverter.exe")
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    Arguments = args,
                    CreateNoWindow = true
                };

                try
                {
                    var proc = Process.Start(processStartInfo);

                    // A timeout of -1 waits without limit, so this call blocks until the converter
                    // exits.
                    if (proc.WaitForExit(-1))
                    {
                        // A nonzero exit code is treated as a failed conversion, and an empty
                        // string is returned.
                        if (proc.ExitCode != 0)
                            newPath = string.Empty;
                        else
                        {
                            // Translation runs before the structure and content update, and only
                            // when conversion succeeded.
                            if (translateDb) DatabaseLocalization.TranslateDatabase(newPath);
                            DatabaseUpdater.Instance.UpdateDatabase(newPath);
                        }
                    }
                }
                catch (System.Exception)
                {
                    newPath = string.Empty;
                }
            }

            return newPath;
        }
    }
}
