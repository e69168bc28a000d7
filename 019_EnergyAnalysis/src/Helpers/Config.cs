/*
 * Supplies the Insight360 and sign-in base addresses from one of two sources, picked by whether
 * Revit's web services report a staging server. The cached instance is rebuilt whenever that flag
 * differs from the one it was built with, so callers get values that match the current mode.
 */
using System.Configuration;
using EnergyAnalysis.Properties;

namespace EnergyAnalysis.Helpers
{
    public class Config
    {
        private static Config _Config;
        /// <summary>
        /// Staging flag that this instance was built with; instance compares it with the live flag
        /// on every read.
        /// </summary>
        private bool m_isStagingServer;

        static public Config instance
        {
            get
            {
                // Check if in staging mode
                var awsBase = Autodesk.Revit.AdWebServicesBase.GetInstance();
                bool isUsingStagingServer = awsBase.IsUsingStagingServer();

                // Example: the config was built while not staging and the server then switches to
                // staging, so the flags differ and a new Config is read from the staging file.
                if (_Config == null || _Config.m_isStagingServer != isUsingStagingServer)
                {
                    _Config = _ReadConfig(isUsingStagingServer);
                }
                return _Config;
            }
        }

        public string Insight360Url { get; private set; }
        public string SSOUrl { get; private set; }


        /// <summary>
        /// Private, so values can only be reached through instance, which fills them through
        /// _ReadConfig.
        /// </summary>
        private Config()
        {

        }

        #region Private Methods
        static private Config _ReadConfig(bool isUsingStagingServer)
        {
            Config config = new Config();
            config.m_isStagingServer = isUsingStagingServer;

            if (isUsingStagingServer)
            {
                // Read custom configurations from EnergyAnalysis.dll.config file

                // Set the path to configuration file
                // Combining the Dll path with the string
                var configPath = config.GetType().Assembly.Location + ".config";

                // Map the path to the Configuration file
                var configMap = new ExeConfigurationFileMap { ExeConfigFilename = configPath };

                // Open the configuration file
                var configManager = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);

                // Read configs
                config.Insight360Url = configManager.AppSettings.Settings["Insight360UrlStaging"].Value;
                config.SSOUrl = configManager.AppSettings.Settings["SSOUrlStaging"].Value;
            }
            else
            {
                // Read application settings
                config.Insight360Url = Settings.Default.Insight360Url;
                config.SSOUrl = Settings.Default.SSOUrl;
            }

            return config;
        }

        #endregion
    }
}
