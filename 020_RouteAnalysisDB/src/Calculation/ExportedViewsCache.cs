using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using RouteAnalysisDB.Utilities;
using SimulexNet;
using System;
using System.Collections.Generic;

namespace RouteAnalysisDB.Calculation
{
  /// <summary>
  /// The class is used in RouteAnalysisServer to store the data for the last view exported
  /// in order to avoid duplicate calculation. Currently we use this cache only for left 
  /// and right hand geometry data when solving PoT case when any changes to the view result
  /// in the PoT result recalculation. Examples of such changes include changes to the PoT settings
  /// (like exit width), changes to the analysis zone and others.
  /// </summary>
  class ExportedViewsCache
  {
    // This static boolean can be set to true when a view cache data is valid and doesn't need
    // update. For example, before making some changes to a view (hiding a Level) we will know 
    // that we can set Locked = true and prevent RouteAnalysisServer to update PoT geometry if 
    // export lines changes.
    static int s_lockCount = 0;
    /// <summary>
    /// Caches are keyed by the document together with the view id, so two open documents with the
    /// same view id keep separate entries.
    /// </summary>
    static Dictionary<Tuple<Document, ElementId>, ExportedViewsCache> s_map = new Dictionary<Tuple<Document, ElementId>, ExportedViewsCache>();

    // Utility method to collect all elements visible in the given view and formin obstacles.
    // This method is here because I don't have direct access to the method GetVisibleElementsFormingObstacles
    // used by RouteAnalysisServer where this class is actually used. 
    static HashSet<ElementId> GetVisibleElementsFormingObstacles(View view)
    {
      var routeAnalysisSettings = RouteAnalysisSettings.GetRouteAnalysisSettings(view.Document);
      HashSet<Int32> ignoredCategories = new HashSet<Int32>();
      bool importsIgnored = false;
      ViewUtils.GetIgnoredSettings(routeAnalysisSettings, out ignoredCategories, out importsIgnored);

      var result = new HashSet<ElementId>();

      // The collector is limited to the view, so only elements visible in it are considered;
      // view-specific elements such as annotations are excluded.
      var visibleElements = new FilteredElementCollector(view.Document, view.Id).WhereElementIsViewIndependent();
      var viewLevelId = view.get_Parameter(BuiltInParameter.PLAN_VIEW_LEVEL).AsElementId();
      foreach (var elem in visibleElements.ToElements())
      {
        Int32 elemCategoryId;
        Int32 elemSubCategoryId;
        BoundingBoxXYZ elemBoundingBox;
        // An element counts as an obstacle only when QuickReject returns false. The categories
        // and bounding box it outputs are not used here.
        var quickRejectCheckResult = ViewUtils.QuickReject(elem, importsIgnored, ignoredCategories, viewLevelId,
                                        routeAnalysisSettings.AnalysisZoneTopOffset, routeAnalysisSettings.AnalysisZoneBottomOffset,
                                        out elemCategoryId, out elemSubCategoryId, out elemBoundingBox);
        if (!quickRejectCheckResult)
        {
          result.Add(elem.Id);
        }
      }
      return result;
    }

    static Tuple<Document, ElementId> Key(Document doc, ElementId viewId)
    {
      return new Tuple<Document, ElementId>(doc, viewId);
    }

    // Add the view data.
    public static void AddCache(View view, ExportedViewsCache data)
    {
      // Dictionary.Add throws if the view already has an entry, so callers must remove the old
      // entry or check Contains first.
      s_map.Add(Key(view.Document, view.Id), data);
    }

    public static void RemoveCache(Document doc, ElementId viewId)
    {
      // The Simulex cache for the same view is cleared as well, so the stored geometry and the
      // pathfinding setup never outlive each other.
      s_map.Remove(Key(doc, viewId));
      SimulexCache.RemoveCache(doc, viewId);
      RouteAnalysisDBApplication.AddJournalComment("PoT cache view removed: " + viewId);
    }

    public static List<ElementId> GetViewIds(Document doc)
    {
      List<ElementId> viewIds = new List<ElementId>();
      foreach (var pair in s_map)
      {
        if (pair.Key.Item1.Equals(doc))
        {
          viewIds.Add(pair.Key.Item2);
        }
      }
      return viewIds;
    }

    public static void RemoveCache(Document doc)
    {
      // The ids are copied into a list first, because RemoveCache changes s_map and the dictionary
      // cannot be changed while it is being enumerated.
      List<ElementId> viewIds = GetViewIds(doc);
      foreach (var viewId in viewIds)
      {
        View view = doc.GetElement(viewId) as View;
        // Entries whose view no longer resolves in the document are skipped and stay in s_map.
        if (view != null)
        {
          ExportedViewsCache.RemoveCache(doc, view.Id);
        }
      }
    }

    // Do we have data for this view?
    public static bool Contains(Document doc, ElementId viewId)
    {
      return s_map.ContainsKey(Key(doc, viewId));
    }

    // Return the lines from the view's last export. This method assumes that the check Contains(view.Id) == true was performed.
    public static ExportedViewsCache GetCache(Document doc, ElementId viewId)
    {
      // This throws KeyNotFoundException when the view has no entry.
      return s_map[Key(doc, viewId)];
    }

    // This static boolean can be set to true when cache is valid and doesn't need
    // update. For example, before making some changes to a view (hiding a Level) we will know 
    // that we can set Locked = 1 and prevent RouteAnalysisServer to update PoT geometry even if 
    // there was a change in the export lines.
    public static bool Locked
    {
      get
      {
        // The lock is a counter, so nested lock/unlock pairs work: the cache stays locked until
        // every true assignment has been matched by a false one.
        return ExportedViewsCache.s_lockCount > 0;
      }
      set
      {
        if (value == true)
        {
          ExportedViewsCache.s_lockCount++;
        }
        else
        {
          // Extra unlocks are ignored so the count never goes below zero.
          if (ExportedViewsCache.s_lockCount > 0)
          {
            ExportedViewsCache.s_lockCount--;
          }
        }
      }
    }

    private List<LINE> m_lines;
    private Outline m_outline;

    // Elements found visible in the View. This was added to be used in the Level comparison as part of PoT cache validation.
    private HashSet<ElementId> m_elements;

    public ExportedViewsCache(View view, List<LINE> lines, Outline outline)
    {
      this.m_lines = lines;
      this.m_outline = outline;
      // The visible obstacle set is computed when the object is built, so it reflects the view at
      // export time and not its later state.
      this.m_elements = GetVisibleElementsFormingObstacles(view);
    }

    public List<LINE> GetLines()
    {
      return this.m_lines;
    }

    public Outline GetOutline()
    {
      return this.m_outline;
    }

    public HashSet<ElementId> GetElements()
    {
      return m_elements;
    }
  }
}
