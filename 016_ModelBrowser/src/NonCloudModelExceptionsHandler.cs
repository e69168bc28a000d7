/*
 * Turns exceptions from Revit file operations into Revit task dialogs. handleExceptions tests the
 * exception type in a fixed order, and the first match wins. Central model exceptions go to
 * handleCentralModelExceptions, which tells contention and missing files apart from everything
 * else. Corrupt models and missing files get their own warning dialogs, and any other exception
 * shows its raw message. Only the file-not-found case uses userVisiblePath, and only it notifies
 * the web page afterwards.
 */
using System;
using System.Linq;
using ModelBrowserDB;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Collaborate.Interface;
using Autodesk.Revit.DB.ExternalService;
using Entitlement;
using CEFRevitUtils.APIHandlers;
using Exceptions = Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.DB.Collaborate.Interface.Exceptions;
using Autodesk.Revit;
using System.Security.Cryptography;
using CefSharp;
using System.IO;
using CefSharp.Wpf;
using ModelBrowser.Properties;
using NoInternetConnectionException = Autodesk.Revit.DB.Collaborate.Interface.Exceptions.NoInternetConnectionException;

namespace ModelBrowser
{
    #region exceptions from Revit lib
    /// <summary>
    /// Utility class describing Revit API exception handling.
    /// </summary>
    sealed class NonCloudModelExceptionsHandler
    {
        /// <summary>
        /// Handle Revit API central model exceptions
        /// </summary>
        /// <param name="centralModelEx">The exception.</param>
        /// <param name="userVisiblePath">The file path which can be safely presented to the user.</param>
        private static void handleCentralModelExceptions(Exceptions.CentralModelException centralModelEx, string userVisiblePath)
        {
            // Contention and the final fallback branch show identical dialogs; only the
            // missing-central case has different text.
            if (centralModelEx is Exceptions.CentralModelContentionException)
            {
                TaskDialog dlg = new TaskDialog(ModelBrowser.Properties.Resources.String_Revit_OperationCouldNotBeCompletedTitle);
                dlg.TitleAutoPrefix = false;
                dlg.MainInstruction = ModelBrowser.Properties.Resources.String_Revit_OperationCouldNotBeCompletedMainInstruction;
                dlg.MainContent = ModelBrowser.Properties.Resources.String_Revit_OperationCouldNotBeCompletedContentText;

                dlg.Show();
            }
            else if (centralModelEx is Exceptions.CentralModelMissingException)
            {
                TaskDialog dlg = new TaskDialog(ModelBrowser.Properties.Resources.String_Revit_CentralModelNotFound_Title);
                dlg.TitleAutoPrefix = false;
                // Only a main instruction is set here, with no content text and no path.
                dlg.MainInstruction = ModelBrowser.Properties.Resources.String_Revit_FileCouldNotBeFound;

                dlg.Show();
            }
            else
            {
                TaskDialog dlg = new TaskDialog(ModelBrowser.Properties.Resources.String_Revit_OperationCouldNotBeCompletedTitle);
                dlg.TitleAutoPrefix = false;
                dlg.MainInstruction = ModelBrowser.Properties.Resources.String_Revit_OperationCouldNotBeCompletedMainInstruction;
                dlg.MainContent = ModelBrowser.Properties.Resources.String_Revit_OperationCouldNotBeCompletedContentText;

                dlg.Show();
            }
        }

        /// <summary>
        /// Handle Revit API exceptions
        /// </summary>
        /// <param name="ex">The exception.</param>
        /// <param name="userVisiblePath">The file path which can be safely presented to the user.</param>
        public static void handleExceptions(Exception ex, string userVisiblePath)
        {
            // Checked first, so any CentralModelException is handled by the central branch even if
            // a later check would also match.
            if (ex is Exceptions.CentralModelException)
            {
                handleCentralModelExceptions(ex as Exceptions.CentralModelException, userVisiblePath);
                return;
            }

            if (ex is Exceptions.CorruptModelException)
            {
                TaskDialog dlg_CentralModelCorrupted = new TaskDialog(ModelBrowser.Properties.Resources.String_Revit_CentralModelCorrupted_Title);
                dlg_CentralModelCorrupted.MainInstruction = ModelBrowser.Properties.Resources.String_Revit_CentralModelCorrupted_MainInstruction;
                // Marked with a warning icon, as is the file-not-found dialog.
                dlg_CentralModelCorrupted.MainIcon = TaskDialogIcon.TaskDialogIconWarning;
                dlg_CentralModelCorrupted.TitleAutoPrefix = false;

                dlg_CentralModelCorrupted.Show();
                return;
            }

            // This is Revit's FileNotFoundException (the Exceptions alias), so a
            // System.IO.FileNotFoundException does not match and falls through to the generic
            // dialog.
            if (ex is Exceptions.FileNotFoundException)
            {
                TaskDialog dlg_FileCouldNotBeFound = new TaskDialog(ModelBrowser.Properties.Resources.String_Revit_FileCouldNotBeFound);
                dlg_FileCouldNotBeFound.MainInstruction = ModelBrowser.Properties.Resources.String_Revit_CannotOpenSelectedFile;
                // The path appears only in the expanded details, on its own line after the
                // invalid-path text.
                dlg_FileCouldNotBeFound.ExpandedContent = ModelBrowser.Properties.Resources.String_Revit_InvalidFilePath + "\n" + userVisiblePath;
                dlg_FileCouldNotBeFound.MainIcon = TaskDialogIcon.TaskDialogIconWarning;
                dlg_FileCouldNotBeFound.TitleAutoPrefix = false;

                dlg_FileCouldNotBeFound.Show();
                // After the dialog, the page is told that recent files changed; nothing else here
                // signals the page.
                ModelBrowserApplication.HostInterop.DispatchEvent("RecentFileChanged");
                return;
            }

            // Fallback for any other exception: a dialog titled "Revit" that shows the exception
            // message as is.
            TaskDialog.Show("Revit", ex.Message);

        }
    }
    #endregion exceptions from Revit lib
}
