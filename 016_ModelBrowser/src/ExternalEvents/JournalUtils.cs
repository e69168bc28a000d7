/*
 * Static helpers that write tagged lines to the Revit journal and add analytics facets about a
 * document and about timed steps. The save handlers call them while building analytics for a cloud
 * upload.
 */
using System;
using Autodesk.Revit.C4R;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using UIFrameworkServices;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Structure;
using System.Windows.Controls;
using System.Windows;
using ModelBrowser;
using System.Windows.Media.Animation;
using ModelBrowser.WorksharingUI;
using ModelBrowser.Properties;
using AdpSDKCSharpWrapper;
using Autodesk.Bcg.Diagnostics;

namespace ModelBrowser.ExternalEvents
{
    public static class JournalUtils
    {
        public static void JournalInitializationStatus(string callersName, string message)
        {
            // Every line is prefixed with "Initialize:" and the caller's name, so journal entries
            // can be traced back to the handler that wrote them.
            JournalService.outputComment(@"Initialize: " + callersName + " : " + message);
        }

        public static void JournalInitializationException(string callersName, string message, System.Exception e)
        {
            string exceptionMessage = GetExceptionMessage(e);
            JournalInitializationStatus(callersName, message + exceptionMessage);
        }

        private static string GetExceptionMessage(System.Exception e)
        {
            // Exception.ToString includes the type, the message, inner exceptions and the stack
            // trace, so the journal keeps the full detail.
            return e.ToString();   
        }

        private static int GetElementCount(Document doc)
        {
            return new FilteredElementCollector(doc).GetElementCount();
        }

        /// <summary>
        /// A null document adds no facets at all. The model count is always reported as 1.
        /// </summary>
        public static void AddGeneralAnalyticsData(Document document)
        {
            if (document == null)
            {
                return;
            }

            string languageVersion = SkyscraperFacetMap.GetConstantString(SkyscraperFacetConstants.C4R_RevitLanguage) + ", " +
                                     SkyscraperFacetMap.GetConstantString(SkyscraperFacetConstants.C4R_Version);
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_Source, languageVersion);

            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_ProjectElementsCount, string.Format("{0}", GetElementCount(document)));
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_ProjectModelsCount, string.Format("{0}", 1));
            // Documents not in the cloud report Guid.Empty for both the project and hub facets.
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_ProjectGUID, (document.IsModelInCloud) ? document.CloudModelGUID.ToString() : Guid.Empty.ToString());
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_HubGUID, (document.IsModelInCloud) ? document.WorksharingProjectGUID.ToString() : Guid.Empty.ToString());
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_Action, "Initiate Collaboration");
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_Component, "Analytics");
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_IsSingleUserCloudModelUpload, CollaborationProgressDialog.IsSingleUserCloudModel ? "true" : "false");
        }

        public static void AddTimerAnalyticsData(LogTimer timer)
        {
            // The elapsed time is read as it stands, so callers stop the timer first if they want
            // a fixed value.
            long miliseconds = timer.ElapsedMilliseconds;
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_StepTime, miliseconds.ToString());
        }
    }
}
