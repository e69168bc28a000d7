using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using Autodesk.UI.Windows;
using EnergyAnalysis.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ApplicationException = Autodesk.Revit.Exceptions.ApplicationException;
using Button = System.Windows.Controls.Button;
using Color = System.Windows.Media.Color;
using ComboBox = System.Windows.Controls.ComboBox;
using ComboBoxItem = System.Windows.Controls.ComboBoxItem;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using InvalidOperationException = Autodesk.Revit.Exceptions.InvalidOperationException;
using Regex = System.Text.RegularExpressions.Regex;
using Settings = EnergyAnalysis.Properties.Settings;
using SystemsAnalysisOptions = Autodesk.Revit.DB.Analysis.SystemsAnalysisOptions;
using TextBox = System.Windows.Controls.TextBox;
using Visibility = System.Windows.Visibility;


namespace EnergyAnalysis.Dialogs
{
    /// <summary>
    /// Interaction logic for SystemAnalysisDialog.xaml
    /// </summary>
    public partial class SystemAnalysisDialog : ChildWindow
    {
        // Class members
        private string m_prevPath;
        private string m_prevName;
        Document m_doc;
        private int m_selectedIndex = -1;


        /// <summary>
        /// Constructor - add a reference to the save path in this context
        /// </summary>
        /// <param name="doc">Revit document.</param>
        public SystemAnalysisDialog(Document doc)
        {
            // m_doc is assigned after SetParent and the path setup, but before
            // refreshSimulationList, which reads m_doc.Application.
            InitializeComponent();
            UIApplication uiApp = new UIApplication(doc.Application);
            SetParent(uiApp.MainWindowHandle);
            m_prevPath = doc.Application.SystemsAnalysisWorkfilesRootPath;
            // This is the last workflow the user ran. The list preselects it if it is still
            // offered; the match ignores case.
            m_prevName = Settings.Default.OSWLastName;
            // If the systems analysis root folder is missing, fall back to the folder that holds
            // this assembly.
            if (!Directory.Exists(m_prevPath))
            {
                // Set the default path to current directory if the workflow
                // root path isn't valid
                m_prevPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }
            m_doc = doc;

            // refresh locale simulation list and update selected one
            refreshSimulationList();

            ReportName.Text = Settings.Default.SAReportName;
            return;
        }


        /// <summary>
        /// Set the help file and help topic by invoking the contextual help
        /// </summary>
        /// <returns></returns>
        protected override bool OnContextHelp()
        {
            ContextualHelp help = new ContextualHelp(ContextualHelpType.ContextId, "HDialog_SystemAnalysis");
            help.Launch();
            return true;
        }


        /// <summary>
        /// Display an error message in a task dialog
        /// </summary>
        /// <param name="title">Title of the task dialog</param>
        /// <param name="errorMsg">Main instruction of the task dialog</param>
        /// <param name="msgDetails">Optional details of the error</param>
        private void displayError(string title, string errorMsg, string msgDetails = null)
        {
            Autodesk.Revit.UI.TaskDialog dialog = new Autodesk.Revit.UI.TaskDialog(title);
            dialog.MainInstruction = errorMsg;
            dialog.TitleAutoPrefix = false;
            if (!string.IsNullOrEmpty(msgDetails))
            {
                dialog.MainContent = msgDetails;
            }
            dialog.Show();
        }


        /// <summary>
        /// Refresh the simulation name list based on the current project
        /// </summary>
        private void refreshSimulationList()
        {
            if (string.IsNullOrEmpty(m_prevPath))
            {
                displayError(Properties.Resources.StringSystemsAnalysis, Properties.Resources.StringInvalidPath);
                return;
            }

            // get from the local storage, create one if not exists
            List<Simulation> names = SimulationList.ItemsSource as List<Simulation>;
            if (names == null)
            {
                names = new List<Simulation>();
            }
            else
            {
                names.Clear();
            }

            // Defaults to 0, so the first workflow is selected when the stored name is no longer
            // in the list.
            int index = 0;
            //get the simulation name list based on current application.
            IList<string> nameList = m_doc.Application.GetSystemsAnalysisWorkflowNames();
            foreach (string name in nameList)
            {
                var sim = new Simulation(name);
                names.Add(sim);
                // The comparison ignores case. If two names differ only by case, the later one
                // wins.
                if (string.Compare(m_prevName, sim.Name, true) == 0)
                {
                    index = names.Count - 1;
                }
            }

            var isEnabled = true;
            // With no workflows, both Run and the list are disabled, so RunAnalysis_Click cannot
            // run without a selected name.
            if (names.Count == 0)
            {
                isEnabled = false;
                m_selectedIndex = -1;
            }

            RunAnalysis.IsEnabled = isEnabled;
            SimulationList.IsEnabled = isEnabled;
            // The same List instance is reused, so ItemsSource is cleared first. Assigning the
            // identical reference again would not refresh the view.
            SimulationList.ItemsSource = null;
            SimulationList.ItemsSource = names;
            if (isEnabled)
            {
                SimulationList.SelectedIndex = index;
                m_selectedIndex = index;
                // This normalizes m_prevName to the exact listed spelling, because it later keys
                // the workflows dictionary.
                m_prevName = names[index].Name;
            }
            return;
        }


        /// <summary>
        /// Create and cleanup the output path of simulated results
        /// </summary>
        /// <returns>The full path of output results</returns>
        private string GetOutputFolderPath()
        {
            string path = Path.GetTempPath();
            // The output folder is %TEMP%\<workflow name>, for example %TEMP%\HVAC Systems Loads
            // and Sizing. An existing folder is emptied, not recreated, so earlier results for the
            // same workflow are lost.
            path = Path.Combine(path, m_prevName);
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                else
                {
                    // cleanup the folder
                    CleanupFolder(path);
                }
            }
            catch (Exception ex)
            {
                displayError(Properties.Resources.StringAnalysisCancelled, ex.Message);
                // An empty string tells the caller the error has already been shown and the run
                // must stop.
                return string.Empty;
            }

            return path;
        }


        /// <summary>
        /// Get analysis report name of the current simulation
        /// </summary>
        /// <returns>The name of the analysis report.</returns>
        private string GetAnalysisReportName()
        {
            return ReportName.Text.Trim();
        }


        /// <summary>
        /// Cleanup folder: delete folder and files inside
        /// </summary>
        /// <param name="folderPath">Folder path</param>
        private void CleanupFolder(string folderPath)
        {
            // A missing folder is a no-op. Otherwise only the contents are deleted and the folder
            // itself is kept.
            if (!Directory.Exists(folderPath))
            {
                return;
            }

            var info = new DirectoryInfo(folderPath);
            foreach (var file in info.EnumerateFiles())
            {
                file.Delete();
            }

            foreach (var folder in info.EnumerateDirectories())
            {
                folder.Delete(true);
            }
        }


        /// <summary>
        /// Get the EPW weather file based on project location
        /// </summary>
        /// <returns>The full path of EPW file.</returns>
        private string GetWeatherFile()
        {
            // First, find weather file folder path.
            string filePath = Path.Combine(Path.GetTempPath(), "RevitWeatherFilesCache");
            // Weather files are cached per station name under %TEMP%\RevitWeatherFilesCache and
            // reused across runs and projects that share a station.
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            SiteLocation loc = m_doc.SiteLocation;
            string name = loc.WeatherStationName;
            filePath = Path.Combine(filePath, name);
            // The first .epw found is reused without downloading. A station folder with no .epw is
            // emptied and downloaded again. The extension match is case-sensitive, so ".EPW" is
            // not found.
            if (Directory.Exists(filePath))
            {
                var info = new DirectoryInfo(filePath);
                foreach (var file in info.EnumerateFiles())
                {
                    if (file.Extension == ".epw")
                    {
                        filePath = file.FullName;
                        return filePath;
                    }
                }
                CleanupFolder(filePath);
            }

            Directory.CreateDirectory(filePath);

            // Genearte new weather file because the project location has changed.
            try
            {
                // The more specific Revit exceptions are caught before the ApplicationException
                // catch below.
                loc.DownloadWeatherFile(filePath);
            }
            catch (InvalidOperationException ex)
            {
                displayError(Properties.Resources.StringAnalysisCancelled, Properties.Resources.StringNetworkConnectionError, ex.Message);
                return string.Empty;
            }
            catch (ArgumentsInconsistentException)
            {
                displayError(Properties.Resources.StringAnalysisCancelled, Properties.Resources.StringDownloadWeatherError);
                return string.Empty;
            }
            catch (ApplicationException ex)
            {
                displayError(Properties.Resources.StringAnalysisCancelled, ex.Message);
                return string.Empty;
            }

            var newInfo = new DirectoryInfo(filePath);
            foreach (var file in newInfo.EnumerateFiles())
            {
                if (file.Extension == ".epw")
                {
                    filePath = file.FullName;
                    return filePath;
                }
            }
            // The download returned without error but produced no .epw file, so the run stops
            // silently.
            return string.Empty;
        }


        /// <summary>
        /// Validate the settings before submit
        /// </summary>
        /// <returns>False indicates invalid settings, otherwise valid</returns>
        private bool validateSettings()
        {
            // If ReportName has no binding, be is null and the settings count as valid.
            BindingExpression be = ReportName.GetBindingExpression(TextBox.TextProperty);
            if (null != be && be.HasValidationError)
            {
                ValidationError error = be.ValidationError;
                string errorMsg = (string)error.ErrorContent;
                displayError(Properties.Resources.StringInvalidSetting, errorMsg);
                ReportName.Focus();
                return false;
            }
            return true;
        }


        // Event of run
        private void RunAnalysis_Click(object sender, RoutedEventArgs e)
        {
            // Validate the settings before submit
            if (!validateSettings())
            {
                return;
            }

            // Values are written before Close, because Dialog_Closing is where
            // Settings.Default.Save runs.
            Settings.Default.OSWLastName = m_prevName;
            Settings.Default.SAReportName = GetAnalysisReportName();
            DialogResult = true;
            // The steps below still run after the dialog has closed. Any error from here on
            // appears as a standalone task dialog.
            Close();


            // Get output folder path
            var outputFolder = GetOutputFolderPath();
            if (string.IsNullOrEmpty(outputFolder))
            {
                return;
            }

            // Get weather file path
            var weatherFilePath = GetWeatherFile();
            if (string.IsNullOrEmpty(weatherFilePath))
            {
                return;
            }

            // Get selected workflow file path
            IDictionary<string, string> workflows = m_doc.Application.GetSystemsAnalysisWorkflows();
            if (workflows.Count == 0)
            {
                // This should not happen because the simulation name list displays only
                // valid simulation names
                displayError(Properties.Resources.StringAnalysisCancelled, Properties.Resources.StringMissingWorkflows);
                return;
            }

            // The key is the exact name taken from the list, not the text typed by the user.
            string workflowFilePath = workflows[m_prevName];
            if (string.IsNullOrEmpty(workflowFilePath))
            {
                displayError(Properties.Resources.StringAnalysisCancelled, Properties.Resources.StringMissingWorkflow);
                return;
            }

            if (!File.Exists(workflowFilePath))
            {
                displayError(Properties.Resources.StringAnalysisCancelled, Properties.Resources.StringMissingWorkflow, workflowFilePath);
                return;
            }

            var analysisReportName = GetAnalysisReportName();
            try
            {
                // Start systems analysis according to workflow and weather files.
                SystemsAnalysisOptions options = new SystemsAnalysisOptions();
                options.WeatherFile = weatherFilePath;
                options.WorkflowFile = workflowFilePath;
                options.OutputFolder = outputFolder;

                // Creating the report view changes the document, so it and the analysis request
                // must sit inside a started transaction. The view persists only if the transaction
                // commits.
                using (Transaction transaction = new Transaction(m_doc, "Systems analysis"))
                {
                    transaction.Start();
                    ViewSystemsAnalysisReport report = ViewSystemsAnalysisReport.Create(m_doc, analysisReportName);
                    report.RequestSystemsAnalysis(options);
                    transaction.Commit();
                }
            }
            catch (Autodesk.Revit.Exceptions.ArgumentException ex)
            {
                displayError(Properties.Resources.StringAnalysisCancelled, ex.Message);
            }
        }


        // Event of cancel
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }


        // Event of closing
        private void Dialog_Closing(object sender, CancelEventArgs e)
        {
            // This runs on every close, Cancel included. Cancel changes no values, so the stored
            // ones are rewritten unchanged.
            Settings.Default.Save();
        }


        // Event of changing simulation list
        private void SimulationList_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // A cleared selection is reverted to the last valid index, so one workflow always
            // stays selected. Setting SelectedIndex raises this event again with that index.
            if (SimulationList.SelectedIndex == -1)
            {
                SimulationList.SelectedIndex = m_selectedIndex;
                return;
            }
            m_selectedIndex = SimulationList.SelectedIndex;
            Simulation sim = SimulationList.SelectedItem as Simulation;
            if (null != sim)
            {
                m_prevName = sim.Name;
            }
        }
    }
}
