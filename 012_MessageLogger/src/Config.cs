using System;
using System.IO;
using System.Reflection;
using log4net;
using log4net.Config;

namespace MessageLogger
{
    public class Config
    {
        #region CallbackHandler
        public delegate void CallbackLogHandler(string CallInXmlForm);
        public static CallbackLogHandler CallbackHandler
        {
            set 
            {
                // The setter stores only the bound Invoke method, so assigning null throws here
                // rather than clearing the callback; there is no getter.
                Log4Net.ExternalLogAppender.CallbackHandler = value.Invoke;
            }
        }
        #endregion CallbackHandler

        private static ILog m_Logger = null;
        public static ILog Logger
        {
            get 
            {
                // This is the case where code does not call ConfigLoggerFromFile before
                // the first use of Log and we want to default to the DefaultConfiguration
                // file MessageLoggerDefault.config which sits in the executing assmebly's
                // folder.  If there's no such file, problem - the Logger is basically disabled.
                if (m_Logger == null)
                {
                    // Location's folder is cut at the last separator, so the default config is
                    // looked up beside this assembly, not beside the working directory.
                    string execPath  = Assembly.GetExecutingAssembly().Location.Substring
                        (0,Assembly.GetExecutingAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar));
                    string execPathWithSeparator = execPath+Path.DirectorySeparatorChar;
                    string defLoggerConfig =  execPathWithSeparator + @"MessageLoggerDefault.config";
                    FileInfo fi = new FileInfo(defLoggerConfig);
                    // With no default file, log4net stays unconfigured and the logger still
                    // returns, but messages go nowhere.
                    if (fi.Exists)
                    {
                        XmlConfigurator.Configure(fi);
                    }
                    m_Logger = LogManager.GetLogger("MessageLogger");
                }
                return m_Logger;      
            }
        }

        /// <summary>
        /// At turn-on of logging or logger configuration modification (eg, changing appenders,
        /// or a file path, etc), call this method to configure the logger.
        /// </summary>
        /// <param name="filePath">path to the log4net configfile</param>
        public static void ConfigLoggerFromFile (string filePath)
        {
            // Reconfiguring replaces the appenders set by any earlier call, including the default
            // file.
            XmlConfigurator.Configure(new FileInfo(filePath));
            m_Logger = LogManager.GetLogger("MessageLogger"); // get config that was set by above Configure call.
        }

        public static object GetLoggedWrapper(object obj, Type interfaceToLog)
        {
            // Always throws, so callers must not rely on getting a wrapper.
            throw new Exception("The implementation of this method is commented out temporarily to fix Jira task GMAN-766.");
        }
    }
}
