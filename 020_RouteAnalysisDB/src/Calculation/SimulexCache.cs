using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using RouteAnalysisDB.Utilities;
using SimulexNet;
using System;
using System.Collections.Generic;
using System.IO;

namespace RouteAnalysisDB.Calculation
{
  class SimulexCache
  {
    static Dictionary<Tuple<Document, ElementId>, SimulexCache> s_map = new Dictionary<Tuple<Document, ElementId>, SimulexCache>();
    /// <summary>
    /// A null document in the current key means the Simulex model holds no known view.
    /// </summary>
    static Tuple<Document, ElementId> s_currentKey = SimulexCache.Key(null, ElementId.InvalidElementId);
    /// <summary>
    /// This caps the total cells across all distance maps, for example 10,000 × 10,000 cells in one
    /// map, or 2,000 × 1,000 cells in each of 50 maps.
    /// </summary>
    private static readonly Int32 MAX_DISTANCE_MAPS_CELLS = 100000000;
    private Dictionary<List<MainPoint>, Int32> m_distanceMaps;
    private List<LINE> m_cropLines;
    private Dictionary<MainPoint, List<FPOINT3D>> m_adjustedPointsMap;

    private Dictionary<Int32, List<Int32>> m_exitNumbers;
    private List<Int32> m_unusedExitNumbers;

    private void ClearDistanceMapsInformation()
    {
      this.m_distanceMaps.Clear();
      this.m_exitNumbers.Clear();
      this.m_unusedExitNumbers.Clear();
    }

    static Tuple<Document, ElementId> Key(Document doc, ElementId viewId)
    {
      return new Tuple<Document, ElementId>(doc, viewId);
    }

    static bool Contains(Document doc, ElementId viewId)
    {
      return s_map.ContainsKey(Key(doc, viewId));
    }

    static bool Contains(Tuple<Document, ElementId> key)
    {
      return s_map.ContainsKey(key);
    }

    private SimulexCache(List<LINE> cropLines)
    {
      // The crop lines are copied so that later changes to the caller's list cannot change what
      // MatchView compares against.
      this.m_cropLines = new List<LINE>(cropLines);
      // ListComparer makes endpoint sets match regardless of their order.
      this.m_distanceMaps = new Dictionary<List<MainPoint>, Int32>(new ListComparer<MainPoint>());
      this.m_adjustedPointsMap = new Dictionary<MainPoint, List<FPOINT3D>>();
      this.m_exitNumbers = new Dictionary<Int32, List<Int32>>();
      this.m_unusedExitNumbers = new List<Int32>();
    }

    // Check if cache data is valid for the views geometry. Note that crop lines are stored in
    // Simulex cache only. Wall lines are analyzed by RouteAnalysisServer on its own.
    static bool MatchView(View view, List<LINE> cropRegionLines)
    {
      return SimulexCache.Contains(view.Document, view.Id) &&
        GeomUtils.ListsAreEqual(cropRegionLines, SimulexCache.s_map[SimulexCache.Key(view.Document, view.Id)].m_cropLines);
    }

    // Reset Simulex floors and distance map. This should be used when we need to change Simulex model data significantly.
    // For example, changing crop lines means that we need to re-initialize the whole model.
    private static void resetSimulexModel()
    {
      // Before 20.0.1.16 there was only one floor (0) in the Simulex model. Since 20.0.1.16 we can have both 0 and 1 (2 for crops).
      // When there's no floors Simulex.DeleteExitsInMovePlane and Simulex.DeleteMovePlane methods fail with some overflow.
      if (Simulex.GetNumFloors() > 0)
      {
        // These calls are guarded by the floor count, because with no floors they overflow.
        Simulex.DeleteExitsInMovePlane(SmartPathCalculationServer.s_FlagTypeNumMP);
        Simulex.DeleteMovePlane(SmartPathCalculationServer.s_FlagTypeNumMP);
      }
      // Setting the map count to zero invalidates every map index stored in m_distanceMaps, so
      // callers must also clear the distance map information.
      Simulex.SetNumDistanceMaps(0);
    }

    static bool AddView(View view, List<LINE> cropLines)
    {
      // If we're going to modify the model and have a view already established which is not this one, 
      // then we need to save the model in case the user will choose Undo operation later (keeping 
      // in mind that it's not possible to have all operations undone in Simulex model - only 
      // Move Plane and Exits operations). 
      // The assumption (not verified) is that checking the current project after the user did 
      // Undo operation will result in non-existing current view key.
      // Also, theoretically we should save the current project when the respective view is deleted from the project.
      if (!SimulexCache.IsCurrentView(view.Document, view.Id) && SimulexCache.s_currentKey.Item1 != null)
      {
        // The project of the view that is current now is saved before the model is switched away
        // from it, so that the project can be reopened later.
        string path_name = SimulexCache.Get_SPJ_name(SimulexCache.s_currentKey.Item1, SimulexCache.s_currentKey.Item2);
        ResultsManager.SaveProjectInPath(path_name);
        RouteAnalysisDBApplication.AddJournalComment("PoT Simulex project number of distance maps: " + Simulex.GetNumDistanceMaps());
        RouteAnalysisDBApplication.AddJournalComment("PoT Simulex project file saved: " + path_name);
      }

      // It could happen that the overall number of cells in all distance maps exceeds the max value after
      // adding some number of points to the model. If it happens then clear the Simulex cache on this view 
      // and let it to budget new distance maps later.
      if (SimulexCache.DistanceMapsSpaceExhausted())
      {
        // This clears the view being requested, not the view that filled the maps. Its entry is
        // then rebuilt by MatchView failing below.
        RemoveCache(view.Document, view.Id);
      }

      // Simulex internal consistency check.
      // Simulex might crush when the number of distance maps exceeds MaxDistMapNumber = 50. 
      // We better avoid this situation by clearing PoT cache on the view.
      if (!Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("PathOfTravel_DistanceMapReuse") &&
          SimulexCache.DistanceMapsNumberExhausted())
      {
        SimulexCache.RemoveCache(view.Document, view.Id);
      }

      bool changed = true;
      // Order matters: the removals above may have deleted the entry, which forces this branch to
      // create a fresh one.
      if (!MatchView(view, cropLines))            // Could be a new view, new crop lines or both
      {
        s_map[Key(view.Document, view.Id)] = new SimulexCache(cropLines);
        RouteAnalysisDBApplication.AddJournalComment("PoT Simulex cache: view added: " + view.Id);
      }
      else if (IsCurrentView(view.Document, view.Id))         // This is an exact match to the previous view
      {
        RouteAnalysisDBApplication.AddJournalComment("PoT cached Simulex setup used");
        changed = false;
      }
      else        // It's the same View with the same cropLines, but we have requested something else before - switch between stored projects
      {
        string path_name = SimulexCache.Get_SPJ_name(view.Document, view.Id);
        resetSimulexModel();
        // If the saved project is missing or fails to open, changed stays true and the model is
        // rebuilt from scratch below, while the existing cache entry is kept.
        if (File.Exists(path_name) && Simulex.OpenProject(0, path_name))
        {
          RouteAnalysisDBApplication.AddJournalComment("PoT cached Simulex SPJ file used: " + path_name);
          RouteAnalysisDBApplication.AddJournalComment("PoT Simulex project number of distance maps: " + Simulex.GetNumDistanceMaps());
          changed = false;      // There is an assumption (not verified) that reading an SPJ file will reset the modified flag in the Simulex project. 
          SimulexCache.SetCurrentView(view);
          ValidateCacheAgainsSimulexModel();
        }
      }
      if (changed)
      {
        // The stored map ids are dropped before the reset, because a rebuilt model no longer has
        // those maps.
        RemoveDistanceMapsInformation(view.Document, view.Id);
        resetSimulexModel();
      }
      return changed;
    }

    // Add distance map exits to the Simulex model. The algorithm is the following:
    // 1. Associate the requestedPoints collection (we simply take this particular collections of points as a key 
    //    and don't care about points orders and what points exactly are in the collection, could be all new
    //    points / some of them / none of them). The map key is converted to a list of simple structures MainPoint
    //    which can be compared.
    // 2. If the map contains such a collection as a key then there is a distance map associated with this key. 
    //    In this case just return map number.
    // 3. If the map doesn't contain such a collection then let it to map to a temporary value. This is needed in case
    //    there are several new collections of points added later (while the current method is executed in a loop).
    //    All new collections need to be calculated, so we associate a new collection with some temporary value (-1)
    //    to keep the new collection in case the map contains multiple new collections of the same data.
    // 4. Next step is to go into a loop in parallel with the allAdjustedPoints collection, which is a 
    //    collection of lists for each of the points in the requestedPoints collection. All other points 
    //    added to the Simulex model will be hidden from the distance map calculation via "layers" property, 
    //    meaning that number of exits to be used should be set to -1 (don't use any other random exits except the one we need).   
    // 5. Adjusted points are added to the running collection of exits numbers until the end of the parallel loop.
    // 6. When the parallel loop finishes we add a newly formed collection of points to the Simulex model. Each point
    //    in the added collection represents a single exit. So here we add number of exits with custom name and
    //    type SmartPathCalculationServer.FlagTypeNumMP = 2097;
    // 7. After exit points are added to the model we calculate and distance map added as a temporary map.
    // 8. Finally, associate the new collection of points to the created map in the sustainable doctionaries. 
    private bool AddExits(List<FPOINT3D> requestedPoints, List<List<FPOINT3D>> allAdjustedPoints)
    {
      // The key holds the requested points, not the adjusted ones, so the same request maps to the
      // same distance map.
      var key = new List<MainPoint>();
      requestedPoints.ForEach(pt => key.Add(new MainPoint(pt)));
      if (m_distanceMaps.ContainsKey(key))
      {
        return false;
      }
      // The -1 marks a set of endpoints that has been registered but not yet calculated. The
      // caller overwrites it with the real map index.
      m_distanceMaps[key] = -1;
      for (var jj = 0; jj < requestedPoints.Count; jj++)
      {
        m_adjustedPointsMap[new MainPoint(requestedPoints[jj])] = allAdjustedPoints[jj];
      }
      return true;
    }

    private static bool CalculateDistanceMap(View view, List<Int32> mapExits, Int32 iMap)
    {
      // Before the map calculation set the "layers" parameter for each exit we're going to work with:
      //  0 = don't use exit in the distance map calculation
      //  1 = use exit
      if (!SimulexCache.Contains(view.Document, view.Id))
      {
        ViewUtils.ReportException("CalculateDistanceMap: view is not in Simulex cache");
      }
      // General logic:
      // - go over all exits;
      // - if exit number (ii) is in the mapExits it should be used for the MapNum == iMap calculation. Otherwise
      // it doesn't need to be used.
      Int32 numberOfExits = 0;
      // Every exit in the model is given a flag for map iMap. Exits from other requests get 0, so
      // only this request's exits seed the map.
      for (Int32 ii = 0; ii < Simulex.GetNumExits(); ii++)
      {
        bool use = mapExits.Contains(ii);
        if (use)
        {
          numberOfExits++;
        }
        // A nonzero result from CalculateDistanceMap means success.
        Simulex.UseExitByNum(iMap, ii, use ? 1 : 0);
      }
      if (numberOfExits == 0)
      {
        ViewUtils.ReportException("CalculateDistanceMap: numberOfExits is 0 for map: " + iMap);
      }
      int mapCalcResult = Simulex.CalculateDistanceMap(iMap, false);
      return (mapCalcResult != 0);
    }

    // Will the number of maps exceed Simulex restriction after calling CreateOrGetMapNumber?
    static bool DistanceMapsNumberExhausted()
    {
      return (Simulex.GetNumDistanceMaps() >= Simulex.MaxDistMapNumber);
    }

    // Is there currently more than allowable number of cells in all calculated distance maps? Stop calculating 
    // if there are 100,000,000 or more cells in all distance maps.
    static bool DistanceMapsSpaceExhausted()
    {
      int XSize = 0;
      int YSize = 0;
      float MapLeft = 0f;
      float MapBottom = 0f;
      float MapStep = 0f;
      if (0 != Simulex.GetFloorDistanceMapDims(0, ref XSize, ref YSize, ref MapLeft, ref MapBottom, ref MapStep))
      {
        // The cast to long avoids Int32 overflow. Only floor 0's dimensions are used, so every map
        // is assumed to have the same size.
        long Cells = (long)XSize * YSize * Simulex.GetNumDistanceMaps();
        if (Cells > MAX_DISTANCE_MAPS_CELLS)
        {
          return true;
        }
      }
      return false;
    }

    static Int32 CreateOrGetMapNumber(SimulexCache entry)
    {
      // Create and support temporary map for the given distance map. Currently the temporary map will not be saved in 
      // the list of m_distanceMaps, so it should be created every time. In future we might need to modify  
      // GetOrTryToAddNewMapNumber to save as well so there's no need to create this temporary map every time.
      Int32 iMap = Simulex.GetNumDistanceMaps();
      if (SimulexCache.DistanceMapsNumberExhausted())
      {
        if (!Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("PathOfTravel_DistanceMapReuse"))
        {
          ViewUtils.ReportException("CreateOrGetMapNumber: DistanceMapsNumberExhausted returns true while PathOfTravel_DistanceMapReuse is not set");
        }

        System.Random gen = new System.Random();
        // Random.Next takes an exclusive upper bound, so this returns a value from 1 to iMap − 2.
        // The clamp below then never fires unless iMap ≤ 2, in which case Next(1, iMap − 1) throws
        // for iMap < 2. The chosen existing map is overwritten, but any m_distanceMaps key that
        // points to it is left in place.
        Int32 rnd = gen.Next(1, iMap - 1); // (1, 48)  // returns a number from 1 to (iMap - 2)
        if (rnd < 1 || rnd > iMap - 1)     // (rnd < 1 || rnd > 48)
        {
          rnd = 1;
        }
        iMap = rnd;
      }
      // A new map is appended only when no existing index was chosen for reuse.
      if (iMap == Simulex.GetNumDistanceMaps())
      {
        iMap = Simulex.AddDistanceMapWithName("PoT-" + iMap);
      }
      return iMap;
    }

    // Add distance map exits and calculate distance map for all lines in the view (wall and crop) or return its index in 
    // Simulex object if distance map had been already calculated. Index of the calculated distance map and list of points 
    // corresponded to calculated map's exits (there could be multiple exits maped from one original) are returned as result.
    public static Int32 GetOrCalculateDistanceMap(View view, List<LINE> geometryLines, List<LINE> cropRegionLines, List<XYZ> endPoints,
                                                  out List<List<FPOINT3D>> allAdjustedExits)
    {
      Int32 iMap = -1;
      allAdjustedExits = new List<List<FPOINT3D>>();

      // When Simulex number of exits gets above 2^15 = 32768 calculation fails. Clear Simulex cache if we're getting
      // close to this number by adding exits for this request.
      if (Simulex.GetNumExits() > Simulex.MaxExitNumber / 2)
      {
        RemoveCache(view.Document, view.Id);
      }

      // Clear model and set a new one if geometry lines changed
      if (AddView(view, cropRegionLines))
      {
        RouteAnalysisDBApplication.AddJournalComment("PoT start model setup");
        // Create a simulex floor for the specific uid
        // The function does not reset the Move Plane whereas the Move Plane gets dropped in fn ClearProjectBuffers()
        // which does SimulexNet.InitBuffers() which creates a new Move plane.
        Simulex.PrepareMovePlaneBufForFloor(true, false);
        Simulex.SetMovePlaneBufTitle("Move plane");

        Simulex.AddLinesToMovePlaneBuf(geometryLines.ToArray(), geometryLines.Count, 0, 0, 0);
        if (cropRegionLines.Count > 0)
        {
          // Crop lines go on the last argument, 1, while wall lines use 0, so Simulex keeps them
          // on separate layers.
          Simulex.AddLinesToMovePlaneBuf(cropRegionLines.ToArray(), cropRegionLines.Count, 0, 0, 1);
        }
        Simulex.AddFloorFromMovePlaneBuf(0);

        RouteAnalysisDBApplication.AddJournalComment("PoT end setup");
        SimulexCache.SetCurrentView(view);
      }

      var adjustedPoints = new List<FPOINT3D>();
      // totalNumberOfExits cannot be zero as it could result in a negative Map index
      // and system crash.
      var totalNumberOfExits = 0;

      foreach (var pp in endPoints)
      {
        var sp = new SimulexNet.FPOINT3D(Util.GetValInMeters(pp.X), Util.GetValInMeters(pp.Y), 0.0f);
        adjustedPoints.Add(sp);
        List<FPOINT3D> allAdjustedSpoints;
        if (!SimulexCache.GetAdjustedPoints(view, sp, out allAdjustedSpoints))
        {
          // Adjusted points computed here are not stored through AddAdjustedPoints; they are saved
          // only by AddExits when a new map is needed.
          allAdjustedSpoints = Adjustment.AdjustPoint(sp, geometryLines, true);
        }
        totalNumberOfExits += allAdjustedSpoints.Count;
        allAdjustedExits.Add(allAdjustedSpoints);
        // This checks the running total, so it fails only when every endpoint so far has no
        // adjusted point. A later endpoint with zero points still passes once an earlier one had
        // some.
        if (totalNumberOfExits == 0)
        {
          return -1;  // iMap
        }
      }

      // Add all new points to the collection of exits only if the distance map for them has not yet been associated with this view
      // (see comments to the AddExits() method for the description of how this works).
      var key = new List<MainPoint>();
      adjustedPoints.ForEach(pt => key.Add(new MainPoint(pt)));
      // Any entry used here was created or kept by AddView above.
      SimulexCache entry = SimulexCache.s_map[SimulexCache.Key(view.Document, view.Id)];
      bool ifCalculationIsNeeded = entry.AddExits(adjustedPoints, allAdjustedExits);
      if (ifCalculationIsNeeded)
      {
        // Create or get the map number. Calculation will be performed for the map number after the next call
        iMap = SimulexCache.CreateOrGetMapNumber(entry);

        // Add all exits to the model and prepare exits list for distance map calculation.
        List<Int32> currentExits = new List<Int32>();
        foreach (var pointCollection in allAdjustedExits)
        {
          foreach (var pp in pointCollection)
          {
            Int32 exitNumber = -1;
            // The exit number is the count before the add, which assumes Simulex numbers exits in
            // sequence with no gaps.
            exitNumber = Simulex.GetNumExits();

            var ee = new SimulexNet.EXIT("PoT-" + exitNumber, SmartPathCalculationServer.s_FlagTypeNumMP, pp.X, pp.Y,
              0.0f, 0.1f, 0);
            Simulex.AddExit(ref ee, 0);
            currentExits.Add(exitNumber);
          }
        }
        // Each distance map has a dictionary which links the collection end points added to the model
        // with the map ID returned by Simulex CalculateDistanceMap() method.
        entry.m_distanceMaps[key] = iMap;
        // Update dictionary which links the map ID with a collection of all list points added
        // to the Simulex model. Each list of points represents one distance map (so Key is
        // distance map ID.
        entry.m_exitNumbers[iMap] = currentExits;

        RouteAnalysisDBApplication.AddJournalComment("PoT start CalculateDistanceMap: " + iMap);
        currentExits.ForEach(me => RouteAnalysisDBApplication.AddJournalComment("PoT map exit: " + me));
        if (!SimulexCache.CalculateDistanceMap(view, currentExits, iMap))
        {
          ViewUtils.ReportException("GetOrCalculateDistanceMap: Call to CalculateDistanceMap failed.");
        }
        // This runs even when the calculation fails, unless ReportException throws.
        Simulex.SetBuildingMapCalcsDone(true);
        RouteAnalysisDBApplication.AddJournalComment("PoT end CalculateDistanceMap");
      }
      else
      {
        // Get the distance map number
        iMap = entry.m_distanceMaps[key];
      }
      return iMap;
    }

    // Add/get a collection of points returned by Adjustment.AdjustPoint() method and used as distance map
    // exits.
    public static bool AddAdjustedPoints(View view, FPOINT3D requestedPoint, List<FPOINT3D> adjustedPoints)
    {
      if (!SimulexCache.Contains(view.Document, view.Id))
      {
        ViewUtils.ReportException("AddAdjustedPoints: view is not in Simulex cache");
      }
      var entry = SimulexCache.s_map[Key(view.Document, view.Id)];
      var mainPoint = new MainPoint(requestedPoint);
      // The first adjusted list stored for a point is kept; later calls do not replace it.
      if (entry.m_adjustedPointsMap.ContainsKey(mainPoint))
      {
        return false;
      }
      entry.m_adjustedPointsMap.Add(mainPoint, adjustedPoints);
      return true;
    }

    public static bool GetAdjustedPoints(View view, FPOINT3D requestedPoint, out List<FPOINT3D> adjustedPoints)
    {
      adjustedPoints = new List<FPOINT3D>();
      var key = Key(view.Document, view.Id);
      if (SimulexCache.Contains(key))
      {
        var entry = SimulexCache.s_map[key];
        var mainPoint = new MainPoint(requestedPoint);
        if (entry.m_adjustedPointsMap.ContainsKey(mainPoint))
        {
          adjustedPoints = entry.m_adjustedPointsMap[mainPoint];
          return true;
        }
      }
      return false;
    }

    // Remove SimulexCache and corresponding SPJ file for the given views ID.
    public static void RemoveCache(Document doc, ElementId viewId)
    {
      if (Contains(doc, viewId))
      {
        RouteAnalysisDBApplication.AddJournalComment("PoT Simulex cache is removed: " + viewId);
        s_map.Remove(Key(doc, viewId));
        if (IsCurrentView(doc, viewId))
        {
          ResetCurrentView();
        }

        // Clean SPJ File.  
        // This can fail when another process doesn't let go of the file.  In that
        // case we just won't delete it.
        string path_name = Get_SPJ_name(doc, viewId);
        try
        {
          // File.Delete does not throw when the file is missing, so only lock or IO failures reach
          // the catch.
          File.Delete(path_name);
        }
        catch (IOException ex)
        {
          RouteAnalysisDBApplication.AddJournalComment("PoT Error cleaning SPJ Cache: " + ex.Message);
        }
      }
    }

    // All map IDs returned by Simulex in use now may not be valid. We don't need them, so should reset.
    static void RemoveDistanceMapsInformation(Document doc, ElementId viewId)
    {
      if (Contains(doc, viewId))
      {
        RouteAnalysisDBApplication.AddJournalComment("PoT Simulex cache end points / distance maps info is removed.");
        SimulexCache entry = s_map[Key(doc, viewId)];
        entry.ClearDistanceMapsInformation();
      }
    }

    static void SetCurrentView(View view)
    {
      if (Contains(view.Document, view.Id))
      {
        s_currentKey = Key(view.Document, view.Id);
      }
      else
      {
        ResetCurrentView();
      }
    }

    static void ResetCurrentView()
    {
      s_currentKey = Key(null, ElementId.InvalidElementId);
    }

    static bool IsCurrentView(Document doc, ElementId viewId)
    {
      // doc.Equals is called on the argument, so a null current document simply compares as not
      // current.
      return (doc.Equals(s_currentKey.Item1) && s_currentKey.Item2 == viewId);
    }

    static string Get_SPJ_name(Document doc, ElementId viewId)
    {
      return SimulexDocUtils.GetPathNameFor(doc, "spj", viewId.ToString(), false);
    }

    // Check the consistency of Simulex model to the cache. There's been a case of inconsistent behavior 
    // when the Simulex cache was in state of view1, but the model contained data from view2. In case the
    // SPJ file was read with this method the model contents have been write protected by the
    // Simulex until any modifications started like adding Exits, etc.
    static void ValidateCacheAgainsSimulexModel()
    {
      Int32 numberOfDistanceMaps = Simulex.GetNumDistanceMaps();

      if (!Contains(s_currentKey))
        ViewUtils.ReportException("ValidateCacheAgainsSimulexModel: no cache data");

      SimulexCache currentView = s_map[SimulexCache.s_currentKey];

      // Find the distance map portion of the model.
      Int32 distanceMapIdx = -1;
      // The largest stored map index must equal the last map in the model. If the cache has no
      // maps, it expects the model to have zero maps (−1 = 0 − 1).
      foreach (var pair in currentView.m_distanceMaps)
      {
        var key = pair.Key;
        Int32 value = pair.Value;

        if (value > distanceMapIdx)
        {
          distanceMapIdx = value;
        }
      }
      // Check Simulex model distance maps number against the cache values
      if (distanceMapIdx != numberOfDistanceMaps - 1)
      {
        ViewUtils.ReportException("ValidateCacheAgainsSimulexModel: wrong number of maps");
      }
    }
  }
}
