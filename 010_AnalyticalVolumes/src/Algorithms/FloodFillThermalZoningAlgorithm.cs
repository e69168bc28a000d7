/*
 * Splits the spaces found by space detection into thermal zones: an environment zone, core zones
 * and perimeter zones. ComputeThermalZonesForModel first runs a layered flood over horizontal face
 * neighbors, starting at exterior-facing bounding voxels, and labels each non-environment voxel
 * reached within CoreOffsetInNumOfVoxels layers with its layer number in FFVoxelInfoDictionary.
 * FindNonPeripherySpaces then marks whole original spaces that no exterior wall reaches as core.
 * Two predicates built over the labels split the remaining voxels into unlabeled (core) and
 * labeled (perimeter) face-connected components. ConstructThermalZones assembles these in a fixed
 * order, and GroupThermalZones links zones that share a group id. The EnvironmentSpaceId,
 * CoreOffsetInNumOfVoxels and label dictionary fields carry state between these steps, so they
 * must be set in that order; the remaining private methods write labels and space ids out for
 * inspection.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AnalyticalVolumes.Interfaces;
using AnalyticalVolumes.Geometry;

namespace AnalyticalVolumes.Algorithms
{
    /// <summary>
    /// TZSpaces and CoreZoneIds are assigned only on the full success path; the early returns,
    /// including those that report true, leave TZSpaces null.
    /// </summary>
    public class FloodFillThermalZoningAlgorithm : IThermalZoningAlgorithm
    {
        /// <summary>
        /// Maximum number of bounding voxels that FindNonPeripherySpaces steps through from an
        /// exterior-facing wall voxel when looking for the space behind it; it is derived from
        /// SolarRadiationDepthLimit and is never below 2.
        /// </summary>
        private int SolarRadiationVoxelDepth { get; set; }

        public Spaces TZSpaces { get; private set; }

        /// <summary>
        /// The ID of core zones (tz).
        /// </summary>
        public HashSet<int> CoreZoneIds { get; private set; }

        public string Name { get { return "FloodFillThermalZoningAlgorithm"; } }

        public IStatistics Statistics { get; set; }

        private class FloodFillVoxelInfo
        {
            /// <summary>
            /// Exterior marks the exterior-facing bounding voxels that seed the flood, Interior
            /// marks voxels reached by the flood, and Unknown is the default until one of those is
            /// assigned.
            /// </summary>
            public enum PositionCategory { Unknown = 0, Exterior, Interior };

            public PositionCategory PosCategory { get; set; }

            /// <summary>
            /// Flood layer number: 0 for seeds, and j + 1 for a voxel first reached in pass j. It
            /// therefore never exceeds CoreOffsetInNumOfVoxels when labeling succeeds.
            /// </summary>
            public int LabelNum { get; set; }

            public FloodFillVoxelInfo()
            {
                this.PosCategory = PositionCategory.Unknown;

                this.LabelNum = 0;
            }

            /// <summary>
            /// Builds the debug cell text as the category letter followed by the layer, for example
            /// E0 for a seed or I3 for a voxel reached in the third pass.
            /// </summary>
            public string AsString()
            {
                string posC = "U";

                if (PositionCategory.Unknown != this.PosCategory)
                {
                    posC = PositionCategory.Exterior == this.PosCategory ? "E" : "I";
                }

                return posC + this.LabelNum;
            }
        }

        /// <summary>
        /// Sparse store of flood labels keyed by voxel id; only seeds and flooded voxels get
        /// entries, so a missing entry means the flood never reached the voxel.
        /// </summary>
        private class FloodFillVoxelInfoDictionary : BigIntDictionary<FloodFillVoxelInfo>
        {
            public FloodFillVoxelInfoDictionary() { }

            /// <summary>
            /// Returns the entry for key, creating both the inner dictionary and a default
            /// Unknown/0 entry when either is missing, so callers can assign labels without a prior
            /// lookup.
            /// </summary>
            public FloodFillVoxelInfo GetOrCreate(int key)
            {
                FloodFillVoxelInfo ffVoxelInfo = null;

                int highKey;
                int lowKey;
                // The voxel id is split into two keys that index the outer and inner dictionaries
                // of the base class.
                IntKeySplitter.SplitKey(key, out highKey, out lowKey);

                IDictionary<int, FloodFillVoxelInfo> subDict = null;

                if (!this.m_BigIntDictionary.TryGetValue(highKey, out subDict))
                {
                    subDict = new Dictionary<int, FloodFillVoxelInfo>();

                    this.m_BigIntDictionary[highKey] = subDict;
                }

                if (!subDict.TryGetValue(lowKey, out ffVoxelInfo))
                {
                    ffVoxelInfo = new FloodFillVoxelInfo();

                    subDict[lowKey] = ffVoxelInfo;
                }

                return ffVoxelInfo;
            }

            /// <summary>
            /// Runs a layered breadth-first flood for coreOffsetInNumOfVoxels passes: pass j takes
            /// the voxels of layer j and labels their unvisited, non-environment horizontal face
            /// neighbors as layer j + 1. Returns false when a layer voxel lies in the environment
            /// space, a layer voxel has no category, or a neighbor already carries a deeper label;
            /// the labels written up to that point stay in the dictionary.
            /// </summary>
            public bool LabelFloodFillVoxelDictionary(VoxelizedBoundingSpace vbs, int environmentSpaceId
                , HashSet<int> exteriorBoundingVoxels, int coreOffsetInNumOfVoxels)
            {
                // Seeds only get the Exterior category and keep LabelNum 0.
                foreach (int exteriorBoudingVoxelId in exteriorBoundingVoxels)
                {
                    FloodFillVoxelInfo ffVoxelInfo = GetOrCreate(exteriorBoudingVoxelId);

                    ffVoxelInfo.PosCategory = FloodFillVoxelInfo.PositionCategory.Exterior;
                }

                // prevSet, currSet and nextSet hold layers j - 1, j and j + 1. In a breadth-first
                // flood, a visited neighbor of layer j can only belong to one of those three
                // layers, so testing these sets is enough to keep each voxel in a single layer.
                HashSet<int> prevSet = new HashSet<int>();
                HashSet<int> currSet = new HashSet<int>(exteriorBoundingVoxels);
                HashSet<int> nextSet = new HashSet<int>();

                // Example: with CoreOffsetInNumOfVoxels 3, the passes j = 0, 1, 2 assign labels 1,
                // 2 and 3, so voxels up to three horizontal steps from an exterior wall voxel
                // become perimeter candidates.
                for (int j = 0; j < coreOffsetInNumOfVoxels; j++)
                {
                    // After this for loop, the nextSet is not containing exact the expected voxels,
                    // because those voxels inside nextSet will be added to currSet in future loop,
                    // but not relevant to core/perimeter labels here.
                    foreach (int voxelId in currSet)
                    {
                        // The flood never adds environment voxels to a layer, so one showing up
                        // here means the seeds or space ids disagree, and the whole labeling is
                        // abandoned.
                        if (vbs.GetSpaceId(voxelId) == environmentSpaceId)
                        {
                            DebugMessage.Warn("There shouldn't be any environment space voxel reachable here.", "Lee Park", "02/26/2015");

                            return false;
                        }

                        // Only horizontal faces are followed, so the layer count measures
                        // horizontal distance only and vertical neighbors are never flooded
                        // through.
                        List<int> horNeighbors = vbs.Neighbors(voxelId, Directions.HorizontalFaces);

                        // Not be null, because it was added in previous layer labeling.
                        FloodFillVoxelInfo ffVoxelInfoCurr = GetOrCreate(voxelId);

                        if (ffVoxelInfoCurr.PosCategory == FloodFillVoxelInfo.PositionCategory.Unknown)
                        {
                            // ffVoxelInfoCurr shouldn't be Unknown category here.
                            DebugMessage.Warn("There shouldn't be any voxel in previous layer with unknown position category.", "Lee Park", "02/26/2015");

                            return false;
                        }

                        foreach (int horNeighborVoxelId in horNeighbors)
                        {
                            // Bounding voxels are not excluded here, so the flood crosses interior
                            // walls; the zone predicates drop bounding voxels later.
                            if (!prevSet.Contains(horNeighborVoxelId) && !currSet.Contains(horNeighborVoxelId)
                                && !nextSet.Contains(horNeighborVoxelId)
                                && vbs.GetSpaceId(horNeighborVoxelId) != environmentSpaceId)
                            {
                                FloodFillVoxelInfo ffVoxelInfoNext = GetOrCreate(horNeighborVoxelId);

                                // ffVoxelInfoNext shouldn't already have a LabelNum greater than j.
                                if (ffVoxelInfoNext.LabelNum > j)
                                {
                                    DebugMessage.Warn("There shouldn't be any voxel already labeled.", "Lee Park", "02/26/2015");

                                    return false;
                                }

                                // The first visit fixes the layer, because later passes find the
                                // voxel in nextSet, currSet or prevSet and skip it.
                                ffVoxelInfoNext.LabelNum = j + 1;

                                ffVoxelInfoNext.PosCategory = FloodFillVoxelInfo.PositionCategory.Interior;

                                nextSet.Add(horNeighborVoxelId);
                            }
                        } // END_OF: foreach (int horNeighborVoxelId in horNeighbors)
                    } // END_OF: foreach (int voxelId in currSet)

                    // advance the scanning window one layer
                    prevSet = currSet;

                    // The new layer becomes the frontier; if it is empty, the remaining passes do
                    // nothing.
                    currSet = nextSet;

                    nextSet = new HashSet<int>();
                } // END_OF: for( int j = 0; j < coreOffsetInNumOfVoxels; j++)

                // Returns true even when no voxel was labeled, for example when there are no
                // seeds.
                return true;
            }
        }

        /// <summary>
        /// Number of flood layers. It is computed per call in ComputeThermalZonesForModel and read
        /// by the labeled predicate and the debug drawing to recognize the deepest perimeter layer.
        /// </summary>
        private int CoreOffsetInNumOfVoxels;

        /// <summary>
        /// Label store shared by the flood, the two zone predicates and the debug printers. It is
        /// created once in the constructor and filled by LabelFloodFillVoxelDictionary.
        /// </summary>
        private FloodFillVoxelInfoDictionary FFVoxelInfoDictionary;

        /// <summary>
        /// Statistics defaults to MinStatistics and can be replaced through the property.
        /// </summary>
        public FloodFillThermalZoningAlgorithm()
        {
            Statistics = new MinStatistics();

            FFVoxelInfoDictionary = new FloodFillVoxelInfoDictionary();
        }

        /// <summary>
        /// Environment space id of the model being zoned, set near the start of
        /// ComputeThermalZonesForModel. FindNonPeripherySpaces, the predicates and
        /// ConstructThermalZones all compare against it or index with it, so it must be assigned
        /// before they run.
        /// </summary>
        int EnvironmentSpaceId = Spaces.InvalidSpaceId;
        // Compute combined core and perimeter zones
        public bool ComputeThermalZonesForModel(IModel iModel, Spaces originalSpaces, out int newEnvironmentSpaceId)
        {
            // Timing and memory tracking start only when the debug mode is on, and the timer is
            // read back only at the end of the success path.
            int timer = 0;
            if (iModel != null && iModel.isDebugModeSet("AV_DumpVoxelModelStatistics"))
            {
                Statistics.Log(String.Format("{0}.Process called", Name));
                Statistics.StartMemoryAllocationTracking();
                timer = Statistics.StartTimer();
            }

            // Uninitialize the value of environmentSpaceId as it can be called multiple times.
            newEnvironmentSpaceId = Spaces.InvalidSpaceId;

            // This check comes after the debug block, which guards against a null model on its
            // own.
            if (iModel == null || originalSpaces == null)
            {
                DebugMessage.Warn("Invalid input(s).", "Lee Park", "02/25/2015");

                return false;
            }

            // A second call is allowed but logged, and the previous result is dropped.
            if (this.TZSpaces != null)
            {
                // this should never happen...
                DebugMessage.Warn("Something's fishy - ComputeThermalZonesForModel was called after TZSpaces had already been computed. Please file a bug report.", "Lee Park", "02/25/2015");
            }

            // wipe out any results from the prior call
            this.TZSpaces = null;

            // newEnvironmentSpaceId first echoes the model's environment id so that early exits
            // still report it; ConstructThermalZones later replaces it with the id the environment
            // gets among the zones.
            this.EnvironmentSpaceId = iModel.GetEnvironmentSpaceId();

            newEnvironmentSpaceId = EnvironmentSpaceId;

            if (EnvironmentSpaceId == Spaces.InvalidSpaceId)
            {
                DebugMessage.Warn("The EnvironmentSpaceId is invalid.", "Lee Park", "02/26/2015");

                return false;
            }

            double voxelSize = iModel.VoxelSize;

            // A non-positive voxel size or core offset is reported as success with no zones
            // computed, leaving TZSpaces null.
            if (voxelSize <= 0.0)
            {
                DebugMessage.Info("voxelSize is less than or equal to 0.0.", "Robin Hale", "03/13/2015");

                return true;
            }

            double coreOffset = iModel.CoreOffset;

            if (coreOffset <= 0.0)
            {
                DebugMessage.Info("coreOffset is less than or equal to 0.0.", "Lee Park", "03/13/2015");

                return true;
            }

            // Example: a coreOffset of 1.2 with a voxelSize of 0.5 gives Floor(2.4) + 1 = 3
            // layers, and 4.0 with 0.5 gives 9. With both inputs positive, the floor is at least
            // 0, so the result is at least 1.
            this.CoreOffsetInNumOfVoxels = (int)Math.Floor(coreOffset / voxelSize) + 1;

            if (CoreOffsetInNumOfVoxels < 1)
            {
                DebugMessage.Info("CoreOffsetInNumOfVoxels is less than 1, so there would be no zone being generated.", "Lee Park", "02/25/2015");

                return true;
            }

            double solarRadiationDepth = iModel.SolarRadiationDepthLimit;

            // Example: a depth limit of 3.0 with a voxelSize of 0.5 gives 6 steps, while 0.4 gives
            // Round(0.8) = 1, which is raised to 2. Math.Round rounds halves to even, so a
            // quotient of 2.5 becomes 2.
            double voxelDepth = solarRadiationDepth / voxelSize;

            // Make sure voxelDepth is at least 2.
            this.SolarRadiationVoxelDepth = Math.Max(2, (int)Math.Round(voxelDepth));

            // The concrete class is needed for GetSpaceId, the face-connected component search and
            // the conversion to spaces. The seeds collected next are the bounding voxels that
            // IsHorizontallyExteriorFacingVoxel accepts for the environment space.
            VoxelizedBoundingSpace vbs = iModel.VoxelizedBoundingSpace as VoxelizedBoundingSpace;

            //////////////////////////////////////////////////////////////////////////
            // Step 1: Get core zone spaces
            //////////////////////////////////////////////////////////////////////////

            HashSet<int> exteriorBoundingVoxels = new HashSet<int>(vbs.BoundingVoxelIds
                .Where(voxelId => vbs.IsHorizontallyExteriorFacingVoxel(voxelId, this.EnvironmentSpaceId)));

            /* Label all voxels with integers that represents the number of layers away from a certain spot.
             * Including label "I" for interior and "E" for exterior. E.g., ""E", "I0", "I1", "I2", "I3", "I4".
             */
            if (!FFVoxelInfoDictionary.LabelFloodFillVoxelDictionary(vbs, EnvironmentSpaceId
                , exteriorBoundingVoxels, CoreOffsetInNumOfVoxels))
            {
                // A labeling failure aborts zoning, and the labels already written remain in the
                // dictionary.
                return false;
            }

            /*
             * Core zones can be determined by analyzing neighbor spaces of exterior bounding voxels.
             * 
             * Perimeter zones/spaces are computed by one pass of labeling after core spaces are identified.
             */
            HashSet<int> nonPeripherySpaceIdSet = FindNonPeripherySpaces(vbs, originalSpaces, exteriorBoundingVoxels);

            // A null result means the direction cache was found inconsistent. An empty set is
            // valid and means no original space was left unreached by the wall walks.
            if (nonPeripherySpaceIdSet == null)
            {
                return false;
            }

            Spaces coreSpacesFromPeriphery;

            // Core candidates are non-bounding voxels outside the environment and outside the
            // whole-core spaces that the flood never labeled, meaning they are farther than
            // CoreOffsetInNumOfVoxels horizontal steps from exterior walls. Each face-connected
            // group of them becomes one space.
            if (!GetSpacesByVoxelPredicate(vbs
                , GetUnlabeledZoneVoxelPredicateExcluding(nonPeripherySpaceIdSet), out coreSpacesFromPeriphery))
            {
                DebugMessage.Warn("Failed to find core zones.", "Lee Park", "02/26/2015");

                return false;
            }

            // It could be no more core zones after the non periphery space marking in FindNonPeripherySpaces() before calling GetSpacesByVoxelPredicate().
            if (coreSpacesFromPeriphery.NumSpaces < 1 && nonPeripherySpaceIdSet.Count < 1)
            {
                // Without any whole-core space or computed core space, the method returns false
                // and TZSpaces stays null.
                DebugMessage.Info("There is No core zone found without any error. Exit thermal zoning.", "Lee Park", "02/26/2015");

                return false;
            }

            //////////////////////////////////////////////////////////////////////////
            // Step 2: Get labeled zone spaces (it returns spaces left from above getting core spaces)
            //////////////////////////////////////////////////////////////////////////
            Spaces perimeterSpaces;

            // Perimeter candidates are non-bounding voxels outside the whole-core spaces that
            // carry a flood label from 1 to CoreOffsetInNumOfVoxels. Environment voxels never get
            // a label, so they drop out without an explicit test.
            if (!GetSpacesByVoxelPredicate(vbs, GetLabeledZoneVoxelPredicateExcluding(nonPeripherySpaceIdSet), out perimeterSpaces))
            {
                DebugMessage.Warn("Failed to find perimeter zones.", "Lee Park", "02/26/2015");

                return false;
            }

            //////////////////////////////////////////////////////////////////////////
            // Step 3: Construct thermal zones (zones include environment space, core zone space and perimeter zone spaces)
            //////////////////////////////////////////////////////////////////////////

            HashSet<int> coreZoneIdSet;

            // Zone ids are assigned by the Add calls inside, so newEnvironmentSpaceId and
            // coreZoneIdSet refer to thermalZones, not to originalSpaces.
            Spaces thermalZones = ConstructThermalZones(originalSpaces, nonPeripherySpaceIdSet
                , coreSpacesFromPeriphery, perimeterSpaces, out coreZoneIdSet, ref newEnvironmentSpaceId);

            // A null zone set means a computed space without stored voxel ids was found, and
            // nothing is stored.
            if (thermalZones == null)
            {
                return false;
            }

            this.CoreZoneIds = coreZoneIdSet;

            // Runs after all zones are added, so each group list sees every member.
            GroupThermalZones(thermalZones);

            // store the results
            this.TZSpaces = thermalZones;

            // stats
            if (iModel.isDebugModeSet("AV_DumpVoxelModelStatistics"))
            {
                System.TimeSpan timeSpan = Statistics.EndTimer(timer);

                Statistics.LogAccumulators();

                Statistics.Log(String.Format("Time For FloodFillThermalZoning: {0}", timeSpan.ToString()));
            }

            return true;
        }

        /// <summary>
        /// Collects the zones in a fixed order: the environment first, then whole-core original
        /// spaces, then computed core spaces, then perimeter spaces; the ids of the second and
        /// third groups go into coreZoneIdSet. Example: 2 whole-core spaces, 3 computed cores and 5
        /// perimeter spaces give a capacity of 5 + 3 + 2 + 1 = 11. Returns null and abandons the
        /// partial set if a computed space has no stored voxel ids.
        /// </summary>
        private Spaces ConstructThermalZones(Spaces originalSpaces, HashSet<int> nonperipherySpaceIdSet
            , Spaces coreSpacesFromPeriphery, Spaces perimeterSpaces, out HashSet<int> coreZoneIdSet
            , ref int newEnvironmentSpaceId)
        {
            coreZoneIdSet = new HashSet<int>();

            Spaces thermalZones = new Spaces(perimeterSpaces.NumSpaces + coreSpacesFromPeriphery.NumSpaces
                + nonperipherySpaceIdSet.Count + 1);

            // Copy envionment space first to correspond to the previously returned value of newEnvironmentSpaceId.
            newEnvironmentSpaceId = thermalZones.Add(originalSpaces[EnvironmentSpaceId]);

            // Copy core spaces (i.e., nonPeripherySpaceSet)
            foreach (int coreSpaceId in nonperipherySpaceIdSet)
            {
                int zoneId = thermalZones.Add(originalSpaces[coreSpaceId]);

                coreZoneIdSet.Add(zoneId);
            }

            // Generate core spaces computed from periphery computation.
            foreach (Space aSpace in coreSpacesFromPeriphery)
            {
                // Computed spaces must carry their voxel ids; an empty one cannot become a zone,
                // and it aborts the whole construction.
                if (aSpace.VoxelIds == null || aSpace.VoxelIds.Count < 1)
                {
                    // It shouldn't be empty space here.
                    DebugMessage.Warn("The zone is invalid.", "Lee Park", "02/26/2015");

                    return null;
                }

                int zoneId = thermalZones.Add(aSpace);

                coreZoneIdSet.Add(zoneId);
            }

            // Generate remaining spaces (i.e., newPerimeterSpaces) left from above two computations.
            foreach (Space aSpace in perimeterSpaces)
            {
                if (aSpace.VoxelIds == null || aSpace.VoxelIds.Count < 1)
                {
                    // It shouldn't be empty space here.
                    DebugMessage.Warn("The zone is invalid.", "Lee Park", "02/26/2015");

                    return null;
                }

                thermalZones.Add(aSpace);
            }

            return thermalZones;
        }

        /// <summary>
        /// Decides which original spaces lie behind exterior walls. From every exterior-facing
        /// bounding voxel, it walks each horizontal direction through at most
        /// SolarRadiationVoxelDepth bounding voxels and records the space of the first non-bounding
        /// voxel reached. The spaces never recorded, apart from the environment, are returned as
        /// whole-core spaces.
        /// </summary>
        private HashSet<int> FindNonPeripherySpaces(VoxelizedBoundingSpace vbs, Spaces originalSpaces
            , HashSet<int> exteriorBoundingVoxels)
        {
            // Records, for each bounding voxel, the directions in which a walk has already passed
            // through it, so a later walk reaching that voxel in the same direction breaks off
            // instead of following the same cells again.
            Dictionary<int, List<Direction>> directionCache = new Dictionary<int, List<Direction>>();

            // For core zone computation.
            HashSet<int> exteriorSpaceIdSet = new HashSet<int>();

            foreach (int aExteriorBoudingVoxelId in exteriorBoundingVoxels)
            {
                foreach (Direction dir in Directions.HorizontalFaces)
                {
                    int neighborVoxelId = vbs.NextInDirection(aExteriorBoudingVoxelId, dir);

                    // Add condition with iteration limit just in case.
                    int k = 0;

                    // k caps the walk at SolarRadiationVoxelDepth steps; when the cap is hit, the
                    // current voxel is still bounding and no space is recorded. Example: with a
                    // depth of 2, a wall three voxels thick hides the space behind it, while a
                    // wall two voxels thick does not.
                    while (k++ < this.SolarRadiationVoxelDepth && vbs.VoxelIsBounding(neighborVoxelId))
                    {
                        List<Direction> dirs = null;

                        bool gotIt = directionCache.TryGetValue(neighborVoxelId, out dirs);

                        bool alreadyIn = false;

                        if (gotIt)
                        {
                            // Entries are only stored together with a new list, so a null list
                            // means the cache is inconsistent, and the whole search fails.
                            if (null == dirs)
                            {
                                DebugMessage.Warn("Direction cache list should NOT be null.", "Lee Park", "02/26/2015");

                                return null;
                            }

                            foreach (Direction existingDir in dirs)
                            {
                                if (dir.Equals(existingDir))
                                {
                                    alreadyIn = true;

                                    break;
                                }
                            }

                            if (!alreadyIn)
                            {
                                dirs.Add(dir);
                            }
                        }
                        else
                        {
                            dirs = new List<Direction>(4);

                            dirs.Add(dir);

                            directionCache.Add(neighborVoxelId, dirs);
                        }

                        // When a voxel was already crossed in this direction, the walk ends with a
                        // bounding voxel current, so this walk records nothing.
                        if (gotIt && alreadyIn)
                        {
                            // This voxel was already traversed in this direction, so stop here.
                            break;
                        }

                        // Keep getting set with more bounding voxels following original direction dir,
                        // so that it can be traversed to a non bounding voxel with space ID.

                        neighborVoxelId = vbs.NextInDirection(neighborVoxelId, dir);
                    }

                    // The walk ends on a non-bounding voxel either at once, when the wall is one
                    // voxel thick, or after crossing the wall within the step cap.
                    bool notBounding = !vbs.VoxelIsBounding(neighborVoxelId);

                    if (notBounding)
                    {
                        int neighborSpaceId = vbs.GetSpaceId(neighborVoxelId);

                        // The environment on the outer side is skipped, and an invalid id is only
                        // reported, so that walk contributes nothing.
                        if (neighborSpaceId != EnvironmentSpaceId)
                        {
                            if (Spaces.InvalidSpaceId == neighborSpaceId) // invalid space id
                            {
                                DebugMessage.Warn("The peripherySpaceId is invalid.", "Lee Park", "02/26/2015");
                            }
                            else
                            {
                                exteriorSpaceIdSet.Add(neighborSpaceId);
                            }
                        }
                    }
                } // END_OF: foreach (Direction dir in Directions.HorizontalFaces)
            } // END_OF: foreach (int aExteriorBoudingVoxelId in exteriorBoundingVoxels)

            // For perimeter/core zone marking process. So return no matter whether it is empty here.
            HashSet<int> nonPeripherySpaceIdSet = new HashSet<int>();

            // Whole-core spaces exist only when fewer than all non-environment spaces were
            // reached. Example: with 5 spaces including the environment and 3 reached, 3 < 4 holds
            // and the one unreached space is returned; with 4 reached, the set stays empty.
            if (exteriorSpaceIdSet.Count < originalSpaces.NumSpaces - 1) // at least one more core space left
            {
                foreach (Space space in originalSpaces)
                {
                    if (!exteriorSpaceIdSet.Contains(space.Id) && space.Id != EnvironmentSpaceId)
                    {
                        nonPeripherySpaceIdSet.Add(space.Id);
                    }
                }
            }

            return nonPeripherySpaceIdSet;
        }

        /// <summary>
        /// Gets the spaces from a VBS according to the given voxel predicate.
        /// </summary>
        /// <param name="vbs">The VBS in which to search.</param>
        /// <param name="voxelPred">The predicate used to connected voxels. A voxel is part
        /// of a space (or is a bounding) only if it satisfies the predicate.</param>
        /// <returns>The spaces.</returns>
        private bool GetSpacesByVoxelPredicate(VoxelizedBoundingSpace vbs, VoxelPredicate voxelPred, out Spaces spaces, VoxelBoundingBox voxelBBox = null)
        {
            VoxelizedBoundingSpace.FaceConnectedComponents fccs = null;

            // Any exception from the component search becomes an empty result and false, so the
            // caller never receives a null spaces value.
            try
            {
                fccs = vbs.DetermineFaceConnectedComponents(voxelPred, voxelBBox);
            }
            catch
            {
                spaces = new Spaces(0);

                return false;
            }

            // Convert the connected components to spaces.
            spaces = vbs.ConvertFaceConnectedComponentsToSpaces(fccs, EnvironmentSpaceId);

            // A null conversion is treated the same way as a failed search.
            if (spaces == null)
            {
                spaces = new Spaces(0);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets a predicate which represents the set of voxels in the given space which are labeled ones.
        /// </summary>
        /// <param name="spaceExclusionSet">The IDs of spaces that should not be considered in the returned labeled zone space.</param>
        /// <returns>The predicate.</returns>
        private VoxelPredicate GetLabeledZoneVoxelPredicateExcluding(ISet<int> spaceExclusionSet)
        {
            // The lambda captures this, so it reads FFVoxelInfoDictionary and
            // CoreOffsetInNumOfVoxels when the component search calls it, not when it is built.
            return (vbs, voxelId) => 
            {
                if (vbs.VoxelIsBounding(voxelId))
                {
                    return false;
                }

                if (spaceExclusionSet.Contains(vbs.GetSpaceId(voxelId)))
                {
                    return false;
                }

                FloodFillVoxelInfo ffVoxelInfo;

                bool gotIt = FFVoxelInfoDictionary.TryGetValue(voxelId, out ffVoxelInfo);

                // A label above the layer count is only reported; the voxel still counts as
                // labeled.
                if (ffVoxelInfo != null && ffVoxelInfo.LabelNum > CoreOffsetInNumOfVoxels)
                {
                    DebugMessage.Info("ffVoxelInfo.LabelNum should NOT be bigger than CoreOffsetInNumOfVoxels.", "Lee Park", "05/11/2015");
                }

                // Labeled means an entry with a LabelNum of 1 or more. Seeds carry 0, but they are
                // bounding voxels and were already rejected above.
                return gotIt && ffVoxelInfo != null && ffVoxelInfo.LabelNum > 0;
            };
        }

        /// <summary>
        /// Gets a predicate which represents the set of voxels in the given space which are unlabled ones.
        /// </summary>
        /// <param name="spaceExclusionSet">The IDs of spaces that should not be considered in the returned unlabled zone space.</param>
        /// <returns>The predicate.</returns>
        private VoxelPredicate GetUnlabeledZoneVoxelPredicateExcluding(ISet<int> spaceExclusionSet)
        {
            // For non-bounding voxels outside the environment and the excluded spaces, this
            // predicate accepts exactly what the labeled predicate rejects among entries with
            // non-negative labels, so no voxel is both core and perimeter.
            return (vbs, voxelId) =>
            {
                if (vbs.VoxelIsBounding(voxelId))
                {
                    return false;
                }

                int spaceId = vbs.GetSpaceId(voxelId);

                if (spaceId == EnvironmentSpaceId || spaceExclusionSet.Contains(spaceId))
                {
                    return false;
                }

                FloodFillVoxelInfo ffVoxelInfo;

                bool gotIt = FFVoxelInfoDictionary.TryGetValue(voxelId, out ffVoxelInfo);

                // No entry means the flood never reached the voxel, so it is more than the layer
                // count away from every exterior wall.
                return !gotIt || ffVoxelInfo.LabelNum == 0;
            };
        }

        /// <summary>
        /// Every ThermalZone with the same GroupId receives the same shared list object, which ends
        /// up holding the ids of all those zones in enumeration order; entries that are not
        /// ThermalZone are ignored. Example: zones 4 and 9 with GroupId 2 both point to the list
        /// [4, 9].
        /// </summary>
        private void GroupThermalZones(Spaces thermalZones)
        {
            Dictionary<int, List<int>> groups = new Dictionary<int, List<int>>();

            IEnumerable<ThermalZone> IZones = from space in thermalZones.Where(space => space is ThermalZone)
                                              select space as ThermalZone;

            foreach (ThermalZone zone in IZones)
            {
                if (!groups.ContainsKey(zone.GroupId))
                {
                    groups.Add(zone.GroupId, zone.Group = new List<int>());
                }
                else
                {
                    zone.Group = groups[zone.GroupId];
                }

                zone.Group.Add(zone.Id);
            }
        }

        /// <summary>
        /// Debug text of the middle horizontal slice at z = VoxelCountZ / 2, which is 3 for a count
        /// of 7. It writes one line per x and one comma-terminated cell per y, holding B for a
        /// bounding voxel followed by the flood label if there is one, for example BE0 for a seed.
        /// </summary>
        private string printMiddleSliceVoxelInfos(VoxelizedBoundingSpace vbs)
        {
            StringBuilder strBuilder = new StringBuilder();

            int voxelCountX = vbs.VoxelCountX;

            int voxelCountY = vbs.VoxelCountY;

            int voxelCountZ = vbs.VoxelCountZ;

            int slicedZ = voxelCountZ / 2;

            for (int x = 0; x < voxelCountX; x++)
            {
                for (int y = 0; y < voxelCountY; y++)
                {
                    int voxelId = vbs.VoxelCoordinatesToId(x, y, slicedZ);

                    if (vbs.VoxelIsBounding(voxelId))
                    {
                        strBuilder.Append("B");
                    }

                    FloodFillVoxelInfo ffInfo;

                    if (FFVoxelInfoDictionary.TryGetValue(voxelId, out ffInfo))
                    {
                        strBuilder.Append(ffInfo.AsString());
                    }

                    strBuilder.Append(",");
                }

                strBuilder.AppendLine();
            }

            return strBuilder.ToString();
        }

        private void SaveVoxelInfos(VoxelizedBoundingSpace vbs, string fpath)
        {
            // The extension is the text after the last dot. Every file with that extension in the
            // target folder is deleted first, not only earlier slices of the same name, and failed
            // deletions are ignored.
            string ext = fpath.Split('.').Last();

            string fnameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(fpath);

            string dirName = System.IO.Path.GetDirectoryName(fpath);

            // remove existing files with the same extension
            foreach (string s in Directory.EnumerateFiles(dirName, String.Format("*.{0}", ext)))
            {
                try
                {
                    File.Delete(s);
                }
                catch
                {
                    // ignore
                }
            }

            // save new files
            for (int z = 0; z < vbs.VoxelCountZ; z++)
            {
                // Example: an fpath of out/info.csv writes out/info-0.csv, out/info-1.csv and so
                // on, one file per z level.
                string newFileName = System.IO.Path.Combine(dirName, String.Format("{0}-{1}.{2}", fnameWithoutExt, z, ext));

                this.SaveDebugInfoToCSV(newFileName, this.printHorizontalSliceVoxelInfos(vbs, z));
            }
        }

        /// <summary>
        /// Uses the same cell layout as the middle-slice printer, but for the given z level.
        /// </summary>
        private string printHorizontalSliceVoxelInfos(VoxelizedBoundingSpace vbs, int z)
        {
            StringBuilder strBuilder = new StringBuilder();

            int voxelCountX = vbs.VoxelCountX;

            int voxelCountY = vbs.VoxelCountY;

            int voxelCountZ = vbs.VoxelCountZ;

            int sliceNumZ = z;

            for (int x = 0; x < voxelCountX; x++)
            {
                for (int y = 0; y < voxelCountY; y++)
                {
                    int voxelId = vbs.VoxelCoordinatesToId(x, y, sliceNumZ);

                    if (vbs.VoxelIsBounding(voxelId))
                    {
                        strBuilder.Append("B");
                    }

                    FloodFillVoxelInfo ffInfo;

                    if (FFVoxelInfoDictionary.TryGetValue(voxelId, out ffInfo))
                    {
                        strBuilder.Append(ffInfo.AsString());
                    }

                    strBuilder.Append(",");
                }

                strBuilder.AppendLine();
            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// Cells hold the space id for non-bounding voxels and stay empty for bounding ones.
        /// </summary>
        private string printMiddleSliceVoxelSpaceIds(VoxelizedBoundingSpace vbs)
        {
            StringBuilder strBuilder = new StringBuilder();

            int voxelCountX = vbs.VoxelCountX;

            int voxelCountY = vbs.VoxelCountY;

            int voxelCountZ = vbs.VoxelCountZ;

            int slicedZ = voxelCountZ / 2;

            for (int x = 0; x < voxelCountX; x++)
            {
                for (int y = 0; y < voxelCountY; y++)
                {
                    int voxelId = vbs.VoxelCoordinatesToId(x, y, slicedZ);

                    if (!vbs.VoxelIsBounding(voxelId))
                    {
                        strBuilder.Append(vbs.GetSpaceId(voxelId));
                    }

                    strBuilder.Append(",");
                }

                strBuilder.AppendLine();
            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// Level by level, it sends every bounding voxel plus each voxel whose label equals
        /// CoreOffsetInNumOfVoxels, the deepest perimeter layer, unless that voxel's space is a
        /// whole-core space. A marker named after the z level follows each level.
        /// </summary>
        private void DrawZoneBoundingVoxels(VoxelizedBoundingSpace vbs, HashSet<int> nonperipherySpaceIdSet)
        {
            int voxelCountX = vbs.VoxelCountX;

            int voxelCountY = vbs.VoxelCountY;

            int voxelCountZ = vbs.VoxelCountZ;

            for (int z = 0; z < voxelCountZ; z++)
            {
                for (int x = 0; x < voxelCountX; x++)
                {
                    for (int y = 0; y < voxelCountY; y++)
                    {
                        int voxelId = vbs.VoxelCoordinatesToId(x, y, z);

                        if (vbs.VoxelIsBounding(voxelId))
                        {
                            VoxelDB.Instance.Connection.SetExteriorBoundingVoxel(voxelId);
                        }
                        else
                        {
                            FloodFillVoxelInfo ffInfo;

                            if (FFVoxelInfoDictionary.TryGetValue(voxelId, out ffInfo) && ffInfo != null
                                && ffInfo.LabelNum == this.CoreOffsetInNumOfVoxels)
                            {
                                int spaceId = vbs.GetSpaceId(voxelId);

                                if (!nonperipherySpaceIdSet.Contains(spaceId))
                                {
                                    VoxelDB.Instance.Connection.SetExteriorBoundingVoxel(voxelId);
                                }
                            }
                        }
                    } // END_OF: for (int y = 0; y < voxelCountY; y++)
                } // END_OF: for (int x = 0; x < voxelCountX; x++)

                VoxelDB.Instance.Connection.PlaceMarker("zLevel" + z);
            } // END_OF: for (int z = 0; z < voxelCountZ; z++)
        }

        /// <summary>
        /// Makes the same selection as DrawZoneBoundingVoxels, but limited to the middle slice and
        /// without markers.
        /// </summary>
        private void drawMiddleSliceBoundingVoxelInfosInRevit(VoxelizedBoundingSpace vbs, HashSet<int> nonperipherySpaceIdSet)
        {
            int voxelCountX = vbs.VoxelCountX;

            int voxelCountY = vbs.VoxelCountY;

            int voxelCountZ = vbs.VoxelCountZ;

            int slicedZ = voxelCountZ / 2;

            for (int x = 0; x < voxelCountX; x++)
            {
                for (int y = 0; y < voxelCountY; y++)
                {
                    int voxelId = vbs.VoxelCoordinatesToId(x, y, slicedZ);

                    if (vbs.VoxelIsBounding(voxelId))
                    {
                        VoxelDB.Instance.Connection.SetExteriorBoundingVoxel(voxelId);
                    }
                    else
                    {
                        FloodFillVoxelInfo ffInfo;

                        if (FFVoxelInfoDictionary.TryGetValue(voxelId, out ffInfo) && ffInfo != null
                            && ffInfo.LabelNum == this.CoreOffsetInNumOfVoxels)
                        {
                            int spaceId = vbs.GetSpaceId(voxelId);

                            if (!nonperipherySpaceIdSet.Contains(spaceId))
                            {
                                VoxelDB.Instance.Connection.SetExteriorBoundingVoxel(voxelId);
                            }
                        }
                    }
                } // END_OF: for (int y = 0; y < voxelCountY; y++)
            } // END_OF: for (int x = 0; x < voxelCountX; x++)
        }

        /// <summary>
        /// Prints the zone ids of the voxels in the middle horizontal slice.
        /// </summary>
        private string printMiddleSliceZoneInfos(VoxelizedBoundingSpace vbs, Spaces zones)
        {
            // Each cell lists the ids of every zone whose stored voxel ids contain the voxel, so a
            // voxel held by several zones shows their ids run together.
            StringBuilder strBuilder = new StringBuilder();

            int voxelCountX = vbs.VoxelCountX;

            int voxelCountY = vbs.VoxelCountY;

            int voxelCountZ = vbs.VoxelCountZ;

            int slicedZ = voxelCountZ / 2;

            for (int x = 0; x < voxelCountX; x++)
            {
                for (int y = 0; y < voxelCountY; y++)
                {
                    int voxelId = vbs.VoxelCoordinatesToId(x, y, slicedZ);

                    foreach (Space space in zones)
                    {
                        if (space.VoxelIds.Contains(voxelId))
                        {
                            strBuilder.Append(space.Id);
                        }
                    }

                    strBuilder.Append(",");
                }

                strBuilder.AppendLine();
            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// Removes any existing file at the path before writing the content.
        /// </summary>
        private void SaveDebugInfoToCSV(string filePath, string content)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            File.WriteAllText(filePath, content);
        }
    }
}
