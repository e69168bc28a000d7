/*
 * Connects route analysis to Revit: at startup it keeps the controlled application in a static
 * field, subscribes to document change and close events, points the Simulex results folder next to
 * the journal, and registers a path-of-travel calculation server. The change handler keeps
 * Calculation.ExportedViewsCache consistent with the model. It drops the cache entry of any view
 * whose element changed, whose recorded elements were modified or deleted, or that may now contain
 * an added or modified model element. It drops the whole document cache when a
 * RouteAnalysisSettings element changes. Closing a document drops all of that document's entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.ExternalService;
using static Autodesk.Revit.DB.ExternalService.ExternalServices;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;
using System.IO;

namespace RouteAnalysisDB
{
    public class RouteAnalysisDBApplication : IExternalDBApplication
    {
        /// <summary>
        /// Writes to the journal through the application captured in OnStartup; before startup
        /// s_application is null and the message is silently dropped.
        /// </summary>
        public static void AddJournalComment(string msg)
        {
            if (null != s_application)
                s_application.WriteJournalComment(msg, true);
        }
        public ExternalDBApplicationResult OnStartup(ControlledApplication application)
        {
            // Stored before anything else because AddJournalComment and both event handlers depend
            // on this static reference.
            s_application = application;

            // Register for document events to improve performance. 
            s_application.DocumentClosing += new EventHandler<DocumentClosingEventArgs>(DocumentClosing);
            s_application.DocumentChanged += new EventHandler<DocumentChangedEventArgs>(DocumentChanged);
            
            // Tries to set the Simulex results folder next to the journal file
            string journal = application.RecordingJournalFilename;
            // With no journal an empty folder is passed; otherwise a journal at
            // C:\j\journal.0001.txt gives C:\j\Simulex\.
            string dir = string.IsNullOrEmpty(journal) ? "" : Path.GetDirectoryName(journal) + @"\Simulex" + @"\";
            SimulexNet.ResultsManager.SetResultsFolder(dir);

            // Register our IExternalServer to add functionality to the point of travel calculation.
            ExternalService externalService = ExternalServiceRegistry.GetService(BuiltInExternalServices.PathOfTravelCalculationService);
            // If the service is unavailable no server is added, but startup still reports success.
            if (null != externalService)
            {
                Calculation.SmartPathCalculationServer calcServer = new Calculation.SmartPathCalculationServer();
                externalService.AddServer(calcServer);
            }

            return ExternalDBApplicationResult.Succeeded;
        }

        public ExternalDBApplicationResult OnShutdown(ControlledApplication application)
        {
            return ExternalDBApplicationResult.Succeeded;
        }

        private void DocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            // While the cache reports itself locked, no invalidation happens for this change.
            if (Calculation.ExportedViewsCache.Locked)
                return;
            Document doc = e.GetDocument();
            // update cache
            List<ElementId> exportedViews = Calculation.ExportedViewsCache.GetViewIds(doc);
            // Nothing is cached for this document, so no change can invalidate anything.
            if (exportedViews.Count == 0)
                return;

            // First pass looks at modified and deleted ids.
            List<ElementId> changedElements = new List<ElementId>();
            changedElements.AddRange(e.GetModifiedElementIds());
            changedElements.AddRange(e.GetDeletedElementIds());
            foreach (ElementId id in changedElements)
            {
                // A changed id that is itself an exported view invalidates only that view's entry.
                if (exportedViews.Contains(id)) // views change without warning, so need to check
                    Calculation.ExportedViewsCache.RemoveCache(doc, id);
                else
                {
                    // Remove cached views when Route Analysis Settings change.
                    Element affectedElement = doc.GetElement(id);
                    if (null != affectedElement && affectedElement is RouteAnalysisSettings)
                    {
                        // A settings change invalidates every cached view of the document, and
                        // nothing is left to check, so the handler returns.
                        Calculation.ExportedViewsCache.RemoveCache(doc);
                        return;
                    }
                }
            }

            foreach (ElementId viewId in exportedViews)
            {
                // The Contains check matters because the first pass may already have removed this
                // view's entry.
                if (Calculation.ExportedViewsCache.Contains(doc, viewId))
                {
                    HashSet<ElementId> viewElems = Calculation.ExportedViewsCache.GetCache(doc, viewId).GetElements();
                    foreach (ElementId id in changedElements)
                    {
                        // Any modified or deleted element recorded as part of this view's cached
                        // result invalidates the view.
                        if (viewElems.Contains(id))
                        {
                            Calculation.ExportedViewsCache.RemoveCache(doc, viewId);
                            break;
                        }
                    }
                }
            }

            // The third pass uses added plus modified ids, because a new or moved element may
            // affect a view even though it is not in the recorded set.
            changedElements.Clear();
            changedElements.AddRange(e.GetAddedElementIds());
            changedElements.AddRange(e.GetModifiedElementIds());

            foreach (ElementId viewId in exportedViews)
            {
                View view = doc.GetElement(viewId) as View;
                if (null == view)
                    continue;
                if (!Calculation.ExportedViewsCache.Contains(doc, viewId)) // no need to check
                    continue; 

                foreach (ElementId id in changedElements)
                {
                    Element changedElem = doc.GetElement(id);
                    // View-specific elements and elements without a category are skipped.
                    if (null != changedElem && !changedElem.ViewSpecific)
                    {
                        Category cat = changedElem.Category;
                        // Only model and analytical model categories count, so a new annotation
                        // leaves the cache intact, but a new wall invalidates every cached view
                        // regardless of where it is placed.
                        if (null != cat && (cat.CategoryType == CategoryType.Model || cat.CategoryType == CategoryType.AnalyticalModel))
                        {
                            Calculation.ExportedViewsCache.RemoveCache(doc, view.Id);
                            break;
                        }
                    }
                }
            }
        }
       
        /// <summary>
        /// The document's cache is dropped so that no entries remain for a closed document.
        /// </summary>
        private void DocumentClosing(object sender, Autodesk.Revit.DB.Events.DocumentClosingEventArgs e)
        {
            // Deleted cache for the Document when its conntent is unloaded
            Calculation.ExportedViewsCache.RemoveCache(e.Document);
        }

        private static List<Document> s_NoChangeDcs = new List<Document>();
        /// <summary>
        /// Null until OnStartup runs.
        /// </summary>
        private static ControlledApplication s_application = null;
    }
}
