using Autodesk.Revit;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

namespace RouteAnalysisUI
{
	/// <summary>
	/// Adds an External Application to Revit and creates a command binding 
	/// for the Route Analysis settings dialog.
	/// </summary>
    public class RouteAnalysisUIApplication : IExternalApplication
    {
        #region IExternalApplication Members

        /// <summary>
        /// Nothing needs to be cleaned up on shutdown.
        /// </summary>
        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

        /// <summary>
        /// Creates the command binding for the Route Analysis settings command.
        /// </summary>
        public Result OnStartup(UIControlledApplication application)
        {
            // Route Analysis Settings
            RevitCommandId commandId = RevitCommandId.LookupCommandId("ID_ROUTE_ANALYSIS_SETTINGS");
            // If the command id is not found, no binding is made and startup still reports
            // success.
            if (null != commandId)
            {
                AddInCommandBinding dlgBinding = application.CreateAddInCommandBinding(commandId);
                // Both handlers hang off this binding, so neither is attached when it cannot be
                // created.
                if (null != dlgBinding)
                {
                    // Assign Route Analysis Settings COMMAND_STATE handler.
                    dlgBinding.CanExecute += CanRouteAnalysisSettingsExecute;
                    
                    // Assign Route Analysis Settings Executed event handler.
                    dlgBinding.Executed += RouteAnalysisSettingsExecute; 
                }
            }

            // Startup succeeds even when the binding could not be made; the settings command just
            // keeps its default behavior.
            return Result.Succeeded;
        }

        /// <summary>
        /// Event handler checks whether the Route Analysis Settings command is allowed at the moment.
        /// </summary>
        private void CanRouteAnalysisSettingsExecute(object obj, CanExecuteEventArgs args)
        {
            // Check if there is an active Revit project
            args.CanExecute = args.ActiveDocument != null;

            // That is all we need to do - Revit will manage to set command state
            // you do not need to set args.Handled to true.
        }

        /// <summary>
        /// Event handler for Route Analysis Settings command.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        private void RouteAnalysisSettingsExecute(object obj, ExecutedEventArgs args)
        {
            // CanRouteAnalysisSettingsExecute only enables the command with an active document, so
            // one is present here.
            Settings.RouteAnalysisSettingsDialog myDialog = 
                new Settings.RouteAnalysisSettingsDialog(args.ActiveDocument);
            // Blocks until the dialog closes; nothing is saved unless the dialog's OK handler runs
            // SaveChanges.
            myDialog.ShowDialog();
        }
        #endregion
    }
}
