// Stand-in for the cloud-collaboration analytics helpers (Autodesk.Revit.C4R): facet names, their
// constant strings, and Skyscraper, which gathers facet values and sends them as one request.
using System.Collections.Generic;
using System.Globalization;
using AdpSDKCSharpWrapper;

namespace Autodesk.Revit.C4R
{
    public enum SkyscraperFacetConstants
    {
        C4R_StepName,
        C4R_ProjectSize,
        C4R_CorrelationGuid,
        C4R_Status,
        C4R_StepTime,
        C4R_RevitLanguage,
        C4R_Version,
        C4R_Source,
        C4R_ProjectElementsCount,
        C4R_ProjectModelsCount,
        C4R_ProjectGUID,
        C4R_HubGUID,
        C4R_Action,
        C4R_Component,
        C4R_IsSingleUserCloudModelUpload
    }

    public static class SkyscraperFacetMap
    {
        /// <summary>The constant text of a facet that the session itself knows (language, version); else the facet's name.</summary>
        public static string GetConstantString(SkyscraperFacetConstants facet)
        {
            switch (facet)
            {
                case SkyscraperFacetConstants.C4R_RevitLanguage:
                    return CultureInfo.CurrentUICulture.Name;
                case SkyscraperFacetConstants.C4R_Version:
                    return typeof(SkyscraperFacetMap).Assembly.GetName().Version.ToString();
                default:
                    return facet.ToString();
            }
        }
    }

    public static class Skyscraper
    {
        private static Dictionary<string, string> s_pending = new Dictionary<string, string>();

        public static void AddAnalyticsData(SkyscraperFacetConstants facet, string value)
        {
            lock (s_pending)
            {
                s_pending[facet.ToString()] = value;
            }
        }

        /// <summary>Sends the gathered facets as one request and starts a new one; with clear false they are kept.</summary>
        public static void LogAnalyticsRequest(bool clear)
        {
            lock (s_pending)
            {
                AdpSession.Send(new Dictionary<string, string>(s_pending));
                if (clear)
                {
                    s_pending.Clear();
                }
            }
        }
    }
}
