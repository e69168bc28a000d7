using System;
using System.IO;

namespace SimulexNet
{
    /// <summary>
    /// Works out where project and result files go; the folder is process-wide static state.
    /// </summary>
    public class ResultsManager
    {
        private static String m_resultsFolder = "";
        public static void SetResultsFolder(String resultsFolder)
        {
            m_resultsFolder = resultsFolder;
        }

        public static String GetResultsFolder()
        {
            // An empty folder setting means no folder was chosen, so the default path is used
            // instead.
            if (m_resultsFolder.Length == 0)
            {
                return GetDefaultSimulexPath();
            }
            return m_resultsFolder;
        }

        /// <summary>
        /// Returns the default results folder, creating it if needed,
        /// or the temp folder if it could not be created.
        /// </summary>
        public static String GetDefaultSimulexPath()
        {
            // CreateDirectory does nothing if the folder already exists, but throws on access or
            // I/O errors rather than returning.
            string simulxPath = @"C:\Autodesk\Simulex\";
            try
            {
                System.IO.Directory.CreateDirectory(simulxPath);
            }
            catch (UnauthorizedAccessException) { }
            catch (IOException) { }

            // Checked again afterwards, so the temp folder is used when creation failed or the
            // folder still does not exist.
            if (!System.IO.Directory.Exists(simulxPath))
            {
                simulxPath = Path.GetTempPath() + @"\";
            }

            return simulxPath;
        }

        public static String GetPathNameFor(String docguid, String docname, String ext, String suffix = "", bool usename = false)
        {
            // usename picks which identifier becomes the file name; the other one is ignored.
            var usefname = usename ? docname : docguid;

            var path = GetResultsFolder();
            // The underscore is added only for a non-empty suffix, e.g. guid "abc", suffix "res",
            // ext "csv" gives "abc_res.csv".
            if (!String.IsNullOrEmpty(suffix))
                suffix = "_" + suffix;
            var result = usefname + suffix +"."+ ext;
            return Path.Combine(path, result);
        }

        public static void SaveProjectInPath(String projectFileName)
        {
            // Any existing file is deleted first, so the native save always writes a new file.
            if (File.Exists(projectFileName))
                File.Delete(projectFileName);

            String resultsFolder = GetResultsFolder();
            // Makes sure the results folder exists before the native save is called.
            if (!Directory.Exists(resultsFolder))
                Directory.CreateDirectory(resultsFolder);

            // The native result code is discarded, so a failed save is not reported to the caller.
            Simulex.SaveProjectInPath(projectFileName);
        }
    }
}
