using System;
using System.IO;
using Autodesk.RenreDex.ASSettings;

namespace ASRepository
{
    /// <summary>
    /// Settings shared by the whole data layer: where the database files are, which backend serves
    /// them, the EF initializer every context sets, and the current language of the strings.
    /// </summary>
    public class RepositorySettings
    {
        private static readonly RepositorySettings _instance = new RepositorySettings();

        private string _databaseFolderPath;
        private eLanguageID _language = eLanguageID.kEnglishUS;

        public static RepositorySettings Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Raised when Language changes; repository contexts rebuild their model for it.
        /// </summary>
        public event EventHandler<LanguageChangedEventArgs> LanguageChanged;

        /// <summary>
        /// The database initializer each context passes to Database.SetInitializer, cast to the
        /// context's own type. Null (the default) leaves existing databases as they are.
        /// </summary>
        public object Initializer { get; set; }

        /// <summary>
        /// Folder of the database files, always ending with a path separator. Unless set, it is
        /// the data folder of the settings store.
        /// </summary>
        public string DatabaseFolderPath
        {
            get
            {
                if (_databaseFolderPath == null)
                    DatabaseFolderPath = ASSettingsUtils.RenreDexDataPath;
                return _databaseFolderPath;
            }
            set
            {
                string path = value ?? string.Empty;
                if (!path.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                    path += Path.DirectorySeparatorChar;
                _databaseFolderPath = path;
            }
        }

        /// <summary>
        /// Assembly name of the backend DatabaseFactory loads; the SQL Server backend by default.
        /// </summary>
        public string DatabaseBackend { get; set; } = DatabaseFactory.DefaultBackend;

        public eLanguageID Language
        {
            get { return _language; }
            set
            {
                if (_language == value)
                    return;
                _language = value;
                LanguageChanged?.Invoke(this, new LanguageChangedEventArgs(value));
            }
        }
    }
}
