/*
 * Declares the managed entry points into the native simulex library, together with shared numeric
 * limits used by callers. Every method is a static extern using the Cdecl calling convention, so
 * no managed logic runs between a caller and the native function. The class holds no state beyond
 * its static limits, so whatever state links one call to the next lives outside it. Strings go out
 * as null-terminated ANSI copies, and structs such as LINE, EXIT and LINK cross as raw memory.
 * Several calls take a pointer to the first element of a caller array plus a count, and
 * ResultsManager.SaveProjectInPath prepares the target path before delegating to SaveProjectInPath
 * here.
 */
using System;
using System.Runtime.InteropServices;

namespace SimulexNet
{
     /// <summary>
     /// Has only static members, so it is used without an instance, although it can still be
     /// constructed because it is not declared static.
     /// </summary>
     public class Simulex
        {
        /// <summary>
        /// These limits are public static fields rather than constants, so any code can reassign
        /// them at runtime and every later reader sees the new value.
        /// </summary>
        public static int MAX_GUID_NUM_CHARS = 40; 	// 36 + null + extra
        public static int MAX_STD_TITLE_CHARS = 40;
        public static int MAX_CHARS_BASIC_TITLE = 20;		// For legacy data imports.
        /// <summary>
        /// The floor, staircase and exit limits all equal Int16.MaxValue, matching the Int16 counts
        /// returned by GetNumFloors, GetNumExits and GetNumStairs.
        /// </summary>
        public static int MaxFloorNumber = 32767;
        public static int MaxStaircaseNumber = 32767;
        public static int MaxExitNumber = 32767;
        /// <summary>
        /// Holds the same value as Util.MaxDistMapNumber but is a separate field, so changing one
        /// leaves the other at 50.
        /// </summary>
        public static int MaxDistMapNumber = 50;
        /// <summary>
        /// A width measured in feet can be converted with Util.GetValInMeters: 2.0 ft times 0.3048
        /// gives 0.6096 m, which lies inside the 0.5 to 100 meter range set here.
        /// </summary>
        public static float MaxDoorWidth = 100.0f; // meters
        public static float MinDoorWidth = 0.5f; // meters
        public static float MaxExitWidth = 100.0f; // meters
        public static float MinExitWidth = 0.5f; // meters
        public static int StartStatNumber = 100;
        public static int IncStatNumber = 20;

        /// <summary>
        /// Each import binds by name to an export of the native simulex library, which the runtime
        /// loads on the first call; a missing library or export surfaces as DllNotFoundException or
        /// EntryPointNotFoundException at that call rather than at startup.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void FixRandNumSeed(UInt16 TurnOnOrOff);

        /// <summary>
        /// A bool parameter without MarshalAs is marshaled as a four-byte Win32 BOOL, with true
        /// sent as 1 and false as 0; bool return values such as AddExit's are read the same way,
        /// with any nonzero value becoming true.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PrepareMovePlaneBufForFloor(bool doResetBuf, bool doAddFloor);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt64 AddFloorFromMovePlaneBuf(System.Int32 hwnd);

        /// <summary>
        /// Because LINE is a sequential struct of four floats, the array reaches the native side as
        /// a pointer to its first element, laid out x1, y1, x2, y2 per entry; nLines is the only
        /// length the native code receives, so a three-element array passes nLines = 3.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void AddLinesToMovePlaneBuf(LINE[] LinePointer, System.Int32 nLines, float botZ, float topZ, System.Int32 optionalFlags);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMovePlaneBufSpaceDims(float leftSpace, float rightSpace, float topSpace, float bottomSpace);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PrepareMovePlaneBufForStair(bool DoResetBuf);

        /// <summary>
        /// For a floor, FlagTypeNumMP can be built with Util.FloorTypeNumMP, which ORs the floor
        /// index with 0x1000: floor 3 becomes 0x1003. The two FPOINT3D arguments are copied by
        /// value.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMovementPlaneSlope(UInt16 FlagTypeNumMP, FPOINT3D pt1, FPOINT3D pt2);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt64 AddStairFromMovePlaneBuf(System.Int32 UI_hWndStair);

        /// <summary>
        /// Passing EXIT by ref marshals it in both directions, so any field the native side writes
        /// into the struct is visible to the caller after the call returns.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AddExit(ref EXIT pNewExit, System.Int64 IsRebased);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AddLink(ref LINK pNewLink, System.Int64 IsRebasedXY);

        /// <summary>
        /// Only the address of fltXYSeqVals crosses the boundary, so a caller with a sequence
        /// passes ref values[0]; nXYVals is the sole bound the native side gets, and the array must
        /// hold at least that many floats.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGroupPolyXYPoints(ref float fltXYSeqVals, System.Int32 nXYVals);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 AddGroupInMovePlane(UInt16 FlagTypeNumMP, System.Int32 nPeopleInGroup, System.Int32 iPopGroupType, System.Int32 iDistMap, System.Int32 InitAngleFlag, System.Int64 IsRebasedXY);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AddPersonAt(float x, float y, UInt16 FlagTypeNumMP, System.Int32 iPopGroupType, System.Int32 iDistanceMap);

        /// <summary>
        /// The Int32 result is handed back unchanged; no managed check interprets it.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 CalculateAllDistanceMaps();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetBuildingMapCalcsDone(bool calcsDone);

        /// <summary>
        /// Uses the same pointer-plus-count pattern as SetGroupPolyXYPoints: pass ref buffer[0] and
        /// an nValsAllocated no larger than buffer.Length, since the native side sees only the
        /// address and that count.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetFloorMapValues(System.Int32 iFloor, System.Int32 iMap, System.Int32 nValsAllocated, ref System.Int32 firstValueInBigArray);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void EnableShowMessageBox(bool enable);

        /// <summary>
        /// CharSet.Ansi with LPStr sends a null-terminated copy of the string in the system ANSI
        /// code page; characters outside that code page are replaced, and a null string arrives as
        /// a null pointer.
        /// </summary>
        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRecordingFlag(System.Int32 recordFlag, [MarshalAs(UnmanagedType.LPStr)] string outputFilename);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void FreeGroupAreaPointArray();

        /// <summary>
        /// ResultsManager.SaveProjectInPath calls this after deleting any existing file at
        /// projectFileName and creating the results folder if it is absent; the Int32 result is not
        /// read there.
        /// </summary>
        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 SaveProjectInPath([MarshalAs(UnmanagedType.LPStr)] string chProjectPath);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PrepareToSimulate();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetSimulationTimeNow();

        /// <summary>
        /// nSteps crosses as a plain 32-bit integer; the managed side adds no range check, so the
        /// value reaches the native code exactly as passed.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 SimulateTimeSteps(System.Int32 nSteps);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 CheckSimulationTime();

        /// <summary>
        /// saveResults is an Int32 flag rather than a bool, so it is passed as a raw integer and
        /// not converted to a Win32 BOOL.
        /// </summary>
        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern void StopSimulatingAndSaveResults(System.Int32 saveResults, [MarshalAs(UnmanagedType.LPStr)] string chResultsFile);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CloseProject(System.Int32 resetToDefaults);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool OpenProject(System.Int32 hWnd, [MarshalAs(UnmanagedType.LPStr)] string pchFileName);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetFloorFromZValue(float zValue, ref float zValueDiff);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeleteLinksInMovePlane(UInt16 FlagTypeNumMP);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeleteExitsInMovePlane(UInt16 FlagTypeNumMP);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DeletePeopleInMovePlane(UInt16 FlagTypeNumMP);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeleteAllPeople();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeleteMovePlane(UInt16 FlagTypeNumMP);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetDistanceMapCalculated(System.Int32 iMap);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDistanceMapCalculated(System.Int32 iMap, bool CalcsDone);

        /// <summary>
        /// Five values come back through ref parameters alongside the float result; C# requires
        /// each ref argument to be definitely assigned before the call, unlike out.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern float GetFloorDistanceMapDims(System.Int32 iFloor, ref System.Int32 nXVals, ref System.Int32 nYVals, ref float xOrigin, ref float yOrigin, ref float zOrigin);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMovePlaneBufTitle([MarshalAs(UnmanagedType.LPStr)] string chTitle);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.String GetMovePlaneBufTitle();

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 UseExitByName(System.Int32 iMap, [MarshalAs(UnmanagedType.LPStr)] string exitName, System.Int32 iSetOnOff);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 UseExitByNum(System.Int32 iMap, System.Int32 iExit, System.Int32 iSetOnOff);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 UseLinkByName(System.Int32 iMap, [MarshalAs(UnmanagedType.LPStr)] string linkName, System.Int32 iSetOnOff);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 UseLinkByNum(System.Int32 iMap, System.Int32 iLink, System.Int32 iSetOnOff);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 SetNumDistanceMaps(System.Int32 newNumMaps);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 AddDistanceMapWithName([MarshalAs(UnmanagedType.LPStr)] string dmapName);

        /// <summary>
        /// The return attribute makes the marshaler build a managed string from the returned ANSI
        /// character pointer, reading up to its terminating null.
        /// </summary>
        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static extern System.String GetDistanceMapName(System.Int32 iMap);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetDistanceMapByName([MarshalAs(UnmanagedType.LPStr)] string dmapName);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDistMapForAllPeople(System.Int32 iMap);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetDistMapLastSetForAllPeople();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 SetExitData(System.Int32 iExit, ref EXIT pExit);

        /// <summary>
        /// Shares the EXIT layout with AddExit and SetExitData; because the struct is passed by
        /// ref, values the native side writes into it come back to the caller.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetExitData(System.Int32 iExit, ref EXIT pExit);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 CalculateDistanceMap(System.Int32 iMap, bool hasBeenPrepared);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int64 GetThisMapMaxDist(System.Int32 iMap);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetEgressModeForAllPeople();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetEvacModeForAllPeople();

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 IsUsingExitByName(System.Int32 iMap, [MarshalAs(UnmanagedType.LPStr)] string exitName);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 IsUsingExitByNum(System.Int32 iMap, System.Int32 intId);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 IsUsingLinkByName(System.Int32 iMap, [MarshalAs(UnmanagedType.LPStr)] string linkName);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 IsUsingLinkByNum(System.Int32 iMap, System.Int32 intId);

        /// <summary>
        /// Seven values return through ref parameters, so the caller declares and initializes a
        /// variable for each before the call; the UInt16 result is returned separately.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPersonData(System.Int32 iPerson, ref System.Int32 iPersonID, ref float x, ref float y, ref float z, ref float angle, ref UInt16 bodyType);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int64 GetMapCalcTime(System.Int32 iMap);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int64 GetClockTimeNumNow();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetTimeModifiedNow(System.Int32 nPart);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int64 GetTimeModified(System.Int32 nPart);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetModelGUID([MarshalAs(UnmanagedType.LPStr)] string strGUID);

        /// <summary>
        /// Built from the returned ANSI pointer in the same way as GetDistanceMapName;
        /// MAX_GUID_NUM_CHARS sizes the text a GUID occupies.
        /// </summary>
        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static extern System.String GetModelGUID();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPeopleDensityCategory(System.Int32 iDensityCat);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetPeopleDensityCategory();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetUseGroundSwitch(System.Int32 useGroundOnOff);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetUseGroundSwitch();

        /// <summary>
        /// Ground elevation crosses as a 64-bit double, unlike the float coordinates used by the
        /// other position calls in this class.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGroundElevation(System.Double groundElev);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Double GetGroundElevation();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void StartTestRoutesMode();

        /// <summary>
        /// Takes a point and plane selector in the same form as AddPersonAt, so a floor plane can
        /// again be built with Util.FloorTypeNumMP.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 CalcTestRouteVectorsFrom(float x, float y, UInt16 FlagTypeNumMP, System.Int32 iMap, System.Int32 iPopGroup);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetNumTestRoutePositions();

        /// <summary>
        /// POSITION is returned by value, so the marshaler copies the struct the native function
        /// hands back into a managed POSITION.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern POSITION GetTestRoutePosition(System.Int32 iPos);

        /// <summary>
        /// nPos is the only bound passed; a caller fills a PERSONVECTOR array by passing ref
        /// vectors[0], and the array must have at least nPos entries.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern float GetAndEndTestRouteVectors(ref PERSONVECTOR pVects, System.Int32 nPos);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ResetTestRoutes();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void EndTestRoutesMode();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeleteTestRoutePositions();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern float GetTestRouteDistance();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern float GetTimeStep();

        /// <summary>
        /// The four corner coordinates return through ref floats, which must be assigned before the
        /// call; the Int32 status is returned unconverted.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetMovePlaneMovementBox(UInt16 FlagTypeNumMP, ref float x1, ref float y1, ref float x2, ref float y2);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetMovePlaneBaseSlope(UInt16 FlagTypeNumMP, ref float x1, ref float y1, ref float z1, ref float azimuth, ref float incline);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetMovePlaneStatus(UInt16 FlagTypeNumMP);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.String GetMovePlaneTitle(UInt16 FlagTypeNumMP);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetNumDistanceMaps();

        /// <summary>
        /// The counts return as Int16 and can be widened to int without loss.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int16 GetNumFloors();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int16 GetNumExits();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int16 GetNumberOfPeople();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int16 GetNumStairs();

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int16 GetNumLinks();

        /// <summary>
        /// Returns the same UInt64 type as AddFloorFromMovePlaneBuf and AddStairFromMovePlaneBuf,
        /// as does GetStair below.
        /// </summary>
        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt64 GetFloor(System.Int32 iFloor);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt64 GetStair(System.Int32 iStair);

        [DllImport("simulex", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.Int32 GetHazardDataErrorCode();

        /// <summary>
        /// hWnd is a 32-bit integer here, as in OpenProject and AddFloorFromMovePlaneBuf, so a
        /// handle held as a 64-bit IntPtr has to be narrowed before it is passed.
        /// </summary>
        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool LoadSmokeFile(System.Int32 hWnd, [MarshalAs(UnmanagedType.LPStr)] string smkFileName);

        /// <summary>
        /// The DXF file name crosses as an ANSI path, so a path with characters outside the system
        /// code page reaches the native side altered.
        /// </summary>
        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool ImportDXF2MovePlaneBuf([MarshalAs(UnmanagedType.LPStr)] string DXFFileName);

        /// <summary>
        /// The title is marshaled from the native ANSI result into a new managed string on each
        /// call.
        /// </summary>
        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.String GetFloorTitle(System.Int32 iFloor);

        [DllImport("simulex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern System.String GetStairTitle(System.Int32 iStair);

    }
}
