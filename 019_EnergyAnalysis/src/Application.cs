/*
 * Hooks this add-in into two built-in Revit commands by binding to their command ids at startup,
 * so running those commands calls the handlers here. One handler opens the Insight dashboard in
 * the browser. It first makes sure the user is signed in to the web services, then reads the
 * model's id or dashboard token. The other handler checks that the document is ready for energy
 * analysis, builds the energy analysis model if none exists, and opens the systems analysis
 * dialog. The dashboard viewer is created on first use, reused for later clicks and disposed at
 * shutdown.
 */
using System;

using EnergyAnalysis.Dialogs;
using EnergyAnalysis.Helpers;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

namespace EnergyAnalysis
{
    public class Application : IExternalApplication
    {
        /// <summary>
        /// Filled from the running Revit at startup. GenerateInsight sends it in the
        /// X-Client-Version header, so it is null until OnStartup has run.
        /// </summary>
        public static string RevitVersion { get; private set; }

        /// <summary>
        /// Stays null until the first dashboard request, which is why OnShutdown checks it before
        /// disposing.
        /// </summary>
        ShowInsight360 _insightViewer;

        public Result OnShutdown(UIControlledApplication application)
        {
            if (_insightViewer != null)
                _insightViewer.Dispose();
            return Result.Succeeded;
        }

        public Result OnStartup(UIControlledApplication application)
        {
            RevitVersion = application.ControlledApplication.VersionNumber;

            // Creating a binding for a looked-up built-in command id makes Revit call Executed
            // when the user runs that command, and ask CanExecute whether the command is currently
            // enabled.
            RevitCommandId cmdInsight360Id = RevitCommandId.LookupCommandId("ID_CEA_OPTIMIZE");
            AddInCommandBinding invokeInsight360 = application.CreateAddInCommandBinding(cmdInsight360Id);
            invokeInsight360.Executed += new System.EventHandler<ExecutedEventArgs>(executedShowInsight360Cmd);
            invokeInsight360.CanExecute += new System.EventHandler<CanExecuteEventArgs>(canExecuteShowInsight360Cmd);

            RevitCommandId cmdAnalysisId = RevitCommandId.LookupCommandId("ID_RUN_SYSTEMS_ANALYSIS");
            AddInCommandBinding invokeAnalysis = application.CreateAddInCommandBinding(cmdAnalysisId);
            invokeAnalysis.Executed += new System.EventHandler<ExecutedEventArgs>(executeRunEnergyAnalysis);
            invokeAnalysis.CanExecute += new System.EventHandler<CanExecuteEventArgs>(canExecuteRunEnergyAnalysis);
                       
            return Result.Succeeded;
        }

        /// <summary>
        /// Enables the command only when the sender is a UIApplication with an active document that
        /// is not modifiable, meaning no transaction is open on it. Every other case disables it.
        /// </summary>
        private void canExecuteShowInsight360Cmd(object sender, CanExecuteEventArgs e)
        {
            var uiApp = sender as UIApplication;
            if (uiApp == null)
            {
                e.CanExecute = false;
                return;
            }
            
            var doc = uiApp.ActiveUIDocument;

            if (doc != null)
            {
                if (!doc.Document.IsModifiable)
                {
                    e.CanExecute = true;
                    return;
                }
            }
            e.CanExecute = false;
        }

        private void executedShowInsight360Cmd(object sender, ExecutedEventArgs e)
        {
            UIApplication uiApplication = sender as UIApplication;

            if (uiApplication == null) return;

            if (uiApplication.ActiveUIDocument == null) return;

            AdWebServicesBase awsInstance = AdWebServicesBase.GetInstance();


            // When the user is not signed in, the login UI is shown. A failed or abandoned login
            // ends the command without opening anything.
            if (awsInstance.IsLoggedIn().Equals(false))
            {
                AdWebServicesBaseUI awsUIInstance = AdWebServicesBaseUI.GetInstance();

                if(awsUIInstance.Login() == false)
                {
                    return;
                }
            }


            var api = new RevitApiHelper(uiApplication);

            int? modelId;
            Guid? dashboardToken;

            // Either value may come back null. ShowInsight360 uses the model id first, then the
            // token, and falls back to a generic page when both are null.
            api.GetModelInfo(out modelId, out dashboardToken);

            if (_insightViewer == null) _insightViewer = new ShowInsight360();
            _insightViewer.Show(modelId, dashboardToken);
        }

        private void executeRunEnergyAnalysis(object sender, ExecutedEventArgs e)
        {
            Autodesk.Revit.DB.Document doc = e.ActiveDocument;

            if (doc == null) return;

            // In conceptual-mass mode the analysis needs at least one mass element. With none, a
            // dialog explains this and the command stops before any model is created.
            AnalysisMode analysisMode = EnergyDataSettings.GetFromDocument(doc).AnalysisType;

            if(analysisMode == AnalysisMode.ConceptualMasses)
            {
                FilteredElementCollector massElements = new FilteredElementCollector(doc);
                massElements.WherePasses(new ElementCategoryFilter(BuiltInCategory.OST_Mass));
                if(massElements.GetElementCount() <= 0)
                {
                    TaskDialog taskDialog = new TaskDialog(Properties.Resources.StringAnalysisCancelled);
                    taskDialog.Id = "TaskDialog_SystemsAnalysis_MissingMassElement";
                    taskDialog.MainInstruction = Properties.Resources.StringNoMassingElement;
                    taskDialog.FooterText = string.Format("<a href=\"#\">{0}</a>", Properties.Resources.StringMissingEAMHelpTxt);
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.Show();
                    return;
                }
            }

            // A null main detail model means one has to be created before the systems analysis
            // dialog can open.
            EnergyAnalysisDetailModel energyAnalysisDetailModel = EnergyAnalysisDetailModel.GetMainEnergyAnalysisDetailModel(doc);
            bool modelExists = (energyAnalysisDetailModel != null);


            if (!modelExists)
            {
                // Display a TaskDialog informing users that creation of the analytical model is required.
                string taskDialogId = "TaskDialog_SystemsAnalysis_RequireEAM";
                TaskDialog taskDialog = new TaskDialog(Properties.Resources.StringMissingEAMTitle);
                taskDialog.Id = taskDialogId;
                taskDialog.TitleAutoPrefix = false;
                taskDialog.MainInstruction = Properties.Resources.StringMissingEAMMainInstruction;
                taskDialog.CommonButtons = TaskDialogCommonButtons.Cancel;
                taskDialog.FooterText = string.Format("<a href=\"#\">{0}</a>", Properties.Resources.StringMissingEAMHelpTxt);
                taskDialog.EnableDoNotShowAgain(taskDialogId, true, Properties.Resources.StringMissingEAMChkBoxTxt);
                taskDialog.AddCommandLink(TaskDialogCommandLinkId.CommandLink1, Properties.Resources.StringMissingEAMOptionTxt);


                // Only a Cancel result stops the command. Choosing the command link, or any other
                // result, carries on to model creation below.
                TaskDialogResult taskDialogResult = taskDialog.Show();

                // Cancelled, so leave energy analysis here.
                if (taskDialogResult == TaskDialogResult.Cancel)
                {
                    return;
                }
            }


            // Create the analytical model in another transaction as opening and committing to dialog will
            // commit open modal transactions anyway.
            if (!modelExists)
            {
                Transaction transaction = new Transaction(doc, "Create Energy Analysis Model");
                transaction.Start();

                // The model is built at the final tier from spatial elements (rooms and spaces)
                // rather than from the building's geometry.
                EnergyAnalysisDetailModelOptions options = new EnergyAnalysisDetailModelOptions();
                options.Tier = EnergyAnalysisDetailModelTier.Final;
                options.EnergyModelType = EnergyModelType.SpatialElement;

                EnergyAnalysisDetailModel newEnergyModel = EnergyAnalysisDetailModel.Create(doc, options);

                transaction.Commit();
            }

            // Show the systems analysis dialog.
            SystemAnalysisDialog dialog = new SystemAnalysisDialog(doc);
            // Blocks until the systems analysis dialog closes, and passes it the document that now
            // holds an energy analysis model.
            dialog.ShowDialog();
        }

        /// <summary>
        /// Same enabling rule as the dashboard command: the sender must be a UIApplication with an
        /// active document and no open transaction.
        /// </summary>
        void canExecuteRunEnergyAnalysis(object sender, CanExecuteEventArgs e)
        {
            var uiApp = sender as UIApplication;
            if (uiApp == null)
            {
                e.CanExecute = false;
                return;
            }
            var doc = uiApp.ActiveUIDocument;

            if (doc != null)
            {
                if (!doc.Document.IsModifiable)
                {
                    e.CanExecute = true;
                    return;
                }
            }
            e.CanExecute = false;
        }
    }
}
