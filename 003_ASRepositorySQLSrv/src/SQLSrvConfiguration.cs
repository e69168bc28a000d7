/*
 * Keeps one SQL Server connection string per eDatabase in a single shared instance and builds
 * DbConnection objects from them through the SqlClient provider factory. Most entries attach a
 * known .mdf file from the configured database folder to the default LocalDB server.
 * kDetailsCurrent, kReports and kCurrentProject hold only the template until SetConnectionString
 * gives them a file. Connections for a DbFile instead use ConnStringTemplate plus the file path.
 * The LocalDB helpers scan the stored strings to report which LocalDB instance names are in use.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using Autodesk.RenreDex.ASSettings;
using ASRepository;

namespace ASRepositorySQLSrv
{
    class SQLSrvConfiguration : ConfigurationBase
    {
        #region fields

        /// <summary>
        /// Set in the constructor and used by both CreateConnection overloads. Each connection is
        /// created by the provider first, and its connection string is set afterwards.
        /// </summary>
        private DbProviderFactory dbFactory = null;

        /// <summary>
        /// Built once when the singleton is created, so DatabaseFolderPath is read only then and
        /// must end with a path separator. kDetailsCurrent, kReports and kCurrentProject start
        /// with no file name until SetConnectionString provides one.
        /// </summary>
        private Dictionary<eDatabase, string> dbConnStrings = new Dictionary<eDatabase, string>()
        {
            { eDatabase.kBase, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixBase.mdf" },
            { eDatabase.kSettings, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixSettings.mdf" },
            { eDatabase.kPrompts, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "IxroZo.mdf" },
            { eDatabase.kBitmaps, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixBitmaps.mdf" },
            { eDatabase.kDetails, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixDetails.mdf" },
            { eDatabase.kDetailsCurrent, defaultConnStringTemplate },
            { eDatabase.kDetailsBase, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixDetailsBase.mdf" },
            { eDatabase.kGratings, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixGratings.mdf" },
            { eDatabase.kJointsCalculation, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixJointsCalculation.mdf" },
            { eDatabase.kKernelEnvironment, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixKernelEnvironment.mdf" },
            { eDatabase.kProfiles, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixProfiles.mdf" },
            { eDatabase.kReports, defaultConnStringTemplate },
            { eDatabase.kRules, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixRules.mdf" },
            { eDatabase.kALDENORMapping, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ALDENORMapping.mdf" },
            { eDatabase.kAddin, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixAddIn.mdf" },
            { eDatabase.kProject, defaultConnStringTemplate + RepositorySettings.Instance.DatabaseFolderPath + "ValvonixProject.mdf" },
            { eDatabase.kCurrentProject, defaultConnStringTemplate }
        };

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so the static instance field is the only way to get an object.
        /// </summary>
        private SQLSrvConfiguration()
        {
            // The SqlClient factory is registered by the framework's machine configuration.
            dbFactory = DbProviderFactories.GetFactory("System.Data.SqlClient");
        }

        #endregion


        #region Properties
        /// <summary>
        /// Static readonly fields initialize in the order written. The instance field below runs
        /// the constructor and the dbConnStrings initializer, so these three strings must stay
        /// above it or the dictionary would be built without them.
        /// </summary>
        private static readonly string defaultServerName =
           @"(LocalDB)\" + ASSettingsUtils.DefaultSQLServerLocalDbInstanceName; // "MSSQLLocalDB" - for development purposes

        private static readonly string defaultConnString =
          $@"Server={defaultServerName};Integrated Security=true;";

        /// <summary>
        /// Appending a file path completes a connection string: with database folder P, kBase
        /// becomes "Server=(LocalDB)\&lt;instance&gt;;Integrated Security=true;AttachDbFileName="
        /// followed by P and its .mdf name.
        /// </summary>
        private static readonly string defaultConnStringTemplate = defaultConnString +
          "AttachDbFileName=";

        /// <summary>
        /// Used only by CreateConnection(DbFile). Connections chosen by eDatabase come from
        /// dbConnStrings, so changing this template does not alter them.
        /// </summary>
        private string connStringTemplate = defaultConnStringTemplate;

        /// <summary>
        /// Both extensions are stored without a leading dot.
        /// </summary>
        private static readonly string databaseExtension = "mdf";
        private static readonly string databaseLogExtension = "ldf";

        #endregion


        #region Singleton
        /// <summary>
        /// Created when the class is first used, after the static strings declared above it.
        /// </summary>
        private static readonly SQLSrvConfiguration instance = new SQLSrvConfiguration();
        public static SQLSrvConfiguration Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion

        #region ConfigurationBase Members

        public override string ConnStringTemplate
        {
            get
            {
                return connStringTemplate;
            }

            set
            {
                connStringTemplate = value;
            }
        }

        public override string DefaultConnStringTemplate
        {
            get
            {
                return defaultConnStringTemplate;
            }
        }

        public string DefaultConnString
        {
            get
            {
                return defaultConnString;
            }
        }

        public static string GetDatabaseExtension()
        {
            return databaseExtension;
        }

        public static string GetDatabaseLogExtension()
        {
            return databaseLogExtension;
        }

        /// <summary>
        /// This is plain concatenation, so the template must end ready for a path, as the default
        /// does with "AttachDbFileName=".
        /// </summary>
        public override DbConnection CreateConnection(DbFile file)
        {
            string connStr = connStringTemplate + file.Path;

            DbConnection conn = dbFactory.CreateConnection();
            conn.ConnectionString = connStr;

            return conn;
        }
        /// <summary>
        /// For an entry that still holds only the template, AttachDbFileName is empty, so the
        /// returned path is empty. An eDatabase missing from the dictionary throws
        /// KeyNotFoundException from GetConnectionString.
        /// </summary>
        public override string GetDatabasePath(eDatabase db)
        {
            // returns path from attached database
            SqlConnectionStringBuilder sqlConn = new SqlConnectionStringBuilder(GetConnectionString(db));
            return sqlConn.AttachDBFilename;
        }
        public override DbConnection CreateConnection(eDatabase db)
        {
            DbConnection conn = dbFactory.CreateConnection();
            conn.ConnectionString = GetConnectionString(db);

            return conn;
        }
        public override string GetConnectionString(eDatabase db)
        {
            return dbConnStrings[db];
        }

        /// <summary>
        /// The dictionary indexer adds the key when it is missing, so this also registers an
        /// eDatabase that had no entry before.
        /// </summary>
        public override void SetConnectionString(eDatabase db, string connStr)
        {
            DatabaseAccess.resetCache(db, null);

            dbConnStrings[db] = connStr;
        }
        #endregion

        #region SQLLocalDB Works

        /// <summary>
        /// Returns each distinct LocalDB instance name once, in dictionary order. When every entry
        /// uses the default server, the array has one element, the bare instance name. Entries on
        /// other servers yield an empty name and are skipped.
        /// </summary>
        public string[] GetUsedLocalDbInstances()
        {
            List<string> ret = new List<string>();

            // Enumerate the connection strings to get the localDbInstanceNames that are active
            foreach (var item in this.dbConnStrings)
            {
                string localDbName = GetLocalDbInstanceName(item.Value);

                if (!string.IsNullOrWhiteSpace(localDbName) && !ret.Contains(localDbName))
                {
                    ret.Add(localDbName);
                }
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Returns the LocalDB instance name from a connection string, or an empty string when the
        /// server is not LocalDB. The builder path reads DataSource directly. If the builder
        /// rejects the string, the catch block falls back to splitting on ';' and '='.
        /// </summary>
        public static string GetLocalDbInstanceName(string connectionString)
        {
            string ret = "";

            try
            {
                SqlConnectionStringBuilder connect = new SqlConnectionStringBuilder(connectionString);

                if (connect.DataSource.ToLower().Contains("localdb"))
                {
                    ret = connect.DataSource;
                }
            }
            catch (Exception)
            {
                // When the following exception raises, get the injection sub parameter index passed to the method
                //{"Format of the initialization string does not conform to specification starting at index 14."}

                // Parse the connection string
                string comparer = connectionString.ToLower();
                // The fallback runs only for strings that name a file or a database. It takes the
                // first segment whose text contains "server" or "data source", that has exactly
                // one '=', and whose value mentions localdb.
                if (comparer.Contains("attachdbfilename") || comparer.Contains("database"))
                {
                    foreach (string collType in connectionString.Split(';'))
                    {
                        if (collType.Contains("="))
                        {
                            if (collType.IndexOf("server", 0, StringComparison.InvariantCultureIgnoreCase) > -1 ||
                             collType.IndexOf("data source", 0, StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                string[] param = collType.Split('=');
                                if (param.Length == 2)
                                {
                                    if (param[1].ToLower().Contains("localdb"))
                                    {
                                        ret = param[1];
                                        break;
                                    }
                                }
                            }
                        }

                    }
                }
            }

            // It returs more than needed ( eg. "(localdb)\MSSQLLocalDB")

            string[] splits = ret.Split('\\');
            // Strips the server part: "(LocalDB)\Dev" splits into two pieces and becomes "Dev". A
            // value with no backslash or with more than one is returned unchanged.
            if (splits.Length == 2)
            {
                ret = splits[1];
            }

            return ret;
        }
        #endregion

    }
}
