using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;

using AnalyticalVolumes.Geometry;
using AnalyticalVolumes.Interfaces;

namespace AnalyticalVolumes.Algorithms
{
	public class DividePerimeterZonesAlgorithm : IAlgorithm
	{
		private readonly int EnvironmentSpaceId = Spaces.InvalidSpaceId;

		/// <summary>
		/// A turn is detected when the extreme orientations differ by at least this angle.
		/// </summary>
		private const double ORIENTATION_CHANGE_FOR_TURNING_POINT = Math.PI/4; // 45 degrees.

		public string Name { get { return "DividePerimeterZonesAlgorithm"; } }
		public IStatistics Statistics { get; set; }
		private int SolarRadiationVoxelDepth { get; set; }
		private int SolarRadiationVoxelBreadth { get; set; }
		private int MinimumZoneLength;
		private VoxelizedBoundingSpace ZonedVbs;
		private bool DumpStatistics;

		/// <summary>
		/// All code that deals with dividing the perimeter zone is implemented here.
		/// </summary>
		public DividePerimeterZonesAlgorithm(IModel iModel)
		{
			Statistics = new MinStatistics();
			DumpStatistics = iModel.isDebugModeSet("AV_DumpVoxelModelStatistics");

			double voxelSize = iModel.VoxelSize;
			if(voxelSize <= 0.0) DebugMessage.Warn("voxelSize is less than or equal to 0.0.", "Jordan Blake", "03/13/2015");
		
			double coreOffset = iModel.CoreOffset;
			if(coreOffset <= 0.0) DebugMessage.Warn("coreOffset is less than or equal to 0.0.", "Jordan Blake", "03/13/2015");

			SolarRadiationVoxelBreadth = (int)Math.Round(iModel.SolarRadiationBreadthLimit / voxelSize);
			// The depth is at least 2 voxels, and the limit is rounded to the nearest voxel.
			SolarRadiationVoxelDepth = Math.Max(2, (int)Math.Round(iModel.SolarRadiationDepthLimit / voxelSize));
			// The minimum segment length is the core offset in whole voxels plus one. For example,
			// an offset of 3.2 with a voxel size of 1 gives 4.
			MinimumZoneLength = Math.Max(1, (int)Math.Floor(coreOffset / voxelSize) + 1);
			EnvironmentSpaceId = iModel.GetEnvironmentSpaceId();
			if(EnvironmentSpaceId == Spaces.InvalidSpaceId) DebugMessage.Warn("The EnvironmentSpaceId is invalid.", "Jordan Blake", "02/26/2015");

			ZonedVbs = iModel.VoxelizedBoundingSpace as VoxelizedBoundingSpace;
		}
	
		public void DividePerimeterZones(Spaces thermalZones, ISet<int> coreZoneIds)
		{
			int statsIdx = 0;
			if(DumpStatistics) {
				Statistics.Log(String.Format("{0}.Process called", Name));
				Statistics.StartMemoryAllocationTracking();
				statsIdx = Statistics.StartTimer();
			}

			WarnIfSpaceVoxelMismatch(thermalZones);

			var sortedExteriorVoxelApproxBoundaries = GetSortedExteriorVoxelShells(ZonedVbs);
			foreach(var boundaryVoxels in sortedExteriorVoxelApproxBoundaries) {
				var turningPoints = ComputeTurningPointsForComponent(ZonedVbs, boundaryVoxels);
				
				// Collect a set of turning points for each space.
				var spaceIdToTurningPointIdSetDict = FindAdjacentSpacesForTurningPoints(ZonedVbs, turningPoints, coreZoneIds);

				// Each space gets its own turning point set and its own voxel copy. The spaces are
				// divided in parallel, but the results are applied to thermalZones and the voxel
				// grid one at a time.
				var createDivisions = Partitioner.Create(spaceIdToTurningPointIdSetDict).AsParallel() // Process division lines in parallel.
					.Select(kvp => {
					int spaceId = kvp.Key;
					SortedSet<int> spaceTurningPointIdSet = kvp.Value;
					var idsToDivLines = ConstructDivisionLinesForSpace(ZonedVbs, spaceTurningPointIdSet, turningPoints);

					/** At this point we have truncated all the DLs at their exit points from the original
						space. Next step is to split some of the DLs to build the geometry of the new spaces. **/
					SortedSet<int> remainingVoxels = new SortedSet<int>(thermalZones[spaceId].VoxelIds); // Need a copy for mutation.
					Spaces validDividedSpaces = DividePerimeterSpace(ZonedVbs, remainingVoxels, spaceTurningPointIdSet, turningPoints, idsToDivLines);
					return Tuple.Create(spaceId, validDividedSpaces);
				});
				// Applying the results changes shared state, so the results are taken one by one
				// on this thread.
				foreach(var divisionToApply in createDivisions.ToList()) { // Finish the parallel query before applying any result.
					ApplyDivisionToOriginalSpace(ZonedVbs, thermalZones, divisionToApply.Item1, divisionToApply.Item2);
				}
			}
			if(DumpStatistics) {
				var span = Statistics.EndTimer(statsIdx);
				Statistics.LogAccumulators();
				Statistics.Log(String.Format("Time For DividePerimeterZones: {0}", span));
			}
		}
		
		private IEnumerable<SortedSet<int>> GetSortedExteriorVoxelShells(VoxelizedBoundingSpace vbs)
		{
			var perimeterConnectedComponents = vbs.DetermineFaceConnectedComponents((VoxelizedBoundingSpace locVbs, int voxelId) => {
				return locVbs.VoxelIsBounding(voxelId);
			});
			
			Dictionary<int, SortedSet<int>> outerPerimeterComponent = new Dictionary<int, SortedSet<int>>();
			foreach(var objSubsetInfo in perimeterConnectedComponents.GetFaceConnectedComponentsEnumerator()) {
				int voxelId = objSubsetInfo.ObjIndex;
				if( !vbs.IsVoxelIdValid(voxelId) ) { // Safety check.
					DebugMessage.Warn("Inconsistency: invalid voxel id objSubsetInfo.ObjIndex.", "Jordan Blake", "03/11/2015");
					continue;
				}
				if( !vbs.VoxelIsBounding(voxelId) ) { // Safety check.
					DebugMessage.Warn("Inconsistency: it should be bounding voxel.", "Jordan Blake", "03/11/2015");
					continue;
				}
				// Only bounding voxels facing the environment horizontally belong to a shell. Each
				// face-connected component becomes one sorted set, sorted so that level slices can
				// be taken by id range.
				if( !vbs.IsHorizontallyExteriorFacingVoxel(voxelId, EnvironmentSpaceId) ) continue;
				int componentId = objSubsetInfo.SubsetIndex;
				if(!outerPerimeterComponent.ContainsKey(componentId)) {
					outerPerimeterComponent[componentId] = new SortedSet<int>();
				}
				outerPerimeterComponent[componentId].Add(voxelId);
			}
			return outerPerimeterComponent.Values;
		}
		
		/// <summary>
		/// Constructs and returns perimeter spaces by dividing the current bounding space using division lines.
		/// </summary>
		/// <param name="space">the unique, contiguous space associated with a thermal zoning.</param>
		/// <param name="spaceTurningPointSet">the unique, contiguous set of turning points that defines the division of the perimeter of the space into subdivisions.</param>
		/// <param name="vbs">being the voxelized set to which the voxels in space belong.</param>
		/// <param name="turningPoints">a dictionary mapping voxel ids to their solar-compass orientations.</param>
		/// <param name="spaceTurningPointSetToDivLines">a dictionary mapping the ids of voxels in spaceTurningPointSet to division lines.</param>
		/// <returns>dividedSpaces, a collection of the spaces that result from dividing space.</returns>
		private Spaces DividePerimeterSpace(VoxelizedBoundingSpace vbs, SortedSet<int> space, SortedSet<int> spaceTurningPointIdSet,
									IDictionary<int, XYZ> turningPoints, Dictionary<int, List<int>> turningPointIdsToDivLines)
		{
			// Returning null here means the space is left undivided.
			if(spaceTurningPointIdSet.Count < 1) return null;

			int zStride = vbs.StrideZ;
			int zMin = space.Min / zStride;
			int zMax = space.Max / zStride;

			// Slices are picked by a range of voxel ids, which assumes that ids are ordered by z
			// first, so that id / StrideZ gives the level. AsOrdered keeps the slices in
			// bottom-to-top order, and the stacking below depends on that order.
			var spaceSlices = from zLevel in Partitioner.Create(Enumerable.Range(zMin, (zMax - zMin) + 1)).AsParallel().AsOrdered() // Process slices in parallel.
							  select space.GetViewBetween(zLevel * zStride, (zLevel + 1) * zStride - 1) into spaceSlice
							  where spaceSlice.Count > 0
							  select spaceSlice;
			var dividedSpaceSlices = spaceSlices.Select(spaceSlice => {
				int spaceSliceZLevel = spaceSlice.Min / zStride;
				int sliceZMin = spaceSliceZLevel * zStride;
				int sliceZMax = (spaceSliceZLevel + 1) * zStride - 1;
				var curSliceTurningPointIdSet = spaceTurningPointIdSet.GetViewBetween(sliceZMin, sliceZMax);

				var divLineVoxelsToTurningPointsDict = GetDivisionLineVoxelsToTurningPointMap(curSliceTurningPointIdSet, turningPointIdsToDivLines);
				return DivideSpaceSlice(vbs, spaceSlice, turningPoints, divLineVoxelsToTurningPointsDict);
			});
			Dictionary<int, int> topVoxelIdsToSpaceIds = null;
			// Slices are stacked one after another from the bottom. Each piece joins the space
			// that most of the voxels directly below it belong to, so the order must not be
			// parallel.
			return dividedSpaceSlices.AsSequential().Aggregate<Spaces, Spaces>(null, (curDivSpaces, dividedSlice) =>
				AssignDividedSliceToDividedSpaces(vbs, dividedSlice, ref topVoxelIdsToSpaceIds, ref curDivSpaces));
		}

		private static Dictionary<int, int> GetDivisionLineVoxelsToTurningPointMap(SortedSet<int> turningPointIdsForLevel, Dictionary<int, List<int>> turningPointIdsToDivLines)
		{
			Dictionary<int, int> divisionLineVoxelToTurningPointDict = new Dictionary<int, int>();
			foreach(var turningPointId in turningPointIdsForLevel) {
				var divLine = turningPointIdsToDivLines[turningPointId];
				foreach(var voxelId in divLine) {
					// The loop stops at the first voxel that an earlier turning point already
					// owns. The rest of this line is then never claimed, so lines that cross end
					// where they meet and do not overwrite each other.
					if(divisionLineVoxelToTurningPointDict.ContainsKey(voxelId)) break; // Leave earlier assignments.
					divisionLineVoxelToTurningPointDict[voxelId] = turningPointId;
				}
			}
			return divisionLineVoxelToTurningPointDict;
		}

		private Spaces DivideSpaceSlice(VoxelizedBoundingSpace vbs, SortedSet<int> spaceSlice,
										IDictionary<int, XYZ> turningPoints, Dictionary<int, int> divLineVoxelsToTurningPoints)
		{
			VoxelizedBoundingSpace.FaceConnectedComponents faceComponents = vbs.DivideOrderedConnectedVoxelSet(spaceSlice,
			(int voxelId, int adjacentVoxelId) => {
				XYZ directionVector = null;
				int turningPointIdA; 
				if(divLineVoxelsToTurningPoints.TryGetValue(voxelId, out turningPointIdA)) {
					directionVector = turningPoints[turningPointIdA];
				}
				int turningPointIdB;
				if(divLineVoxelsToTurningPoints.TryGetValue(adjacentVoxelId, out turningPointIdB)) {
					directionVector = turningPoints[turningPointIdB];
				}
				// An id of 0 means that TryGetValue found no entry, so a voxel with id 0 would
				// also count as having no owner. If neither voxel is on a division line, the pair
				// stays connected.
				if(turningPointIdA == 0 && turningPointIdB == 0) return true;  // Both were not turning points.

				// We need a real check for turning point ownership. For instance, (0, -1) and (0, 1) are adjacent voxels,
				// but might be owned by different turning points, in which case we need to serarate them.
				if(turningPointIdA != 0 && turningPointIdB != 0 && turningPointIdA != turningPointIdB) return false;
				// The side test is taken against the line of the neighbour's owner when it has
				// one. Because of that, the direction vector and the center must come from the
				// same turning point, which the order of the two lookups above ensures.
				XYZ centerOfOwnerVoxel = turningPointIdB != 0 ? vbs.Center(turningPointIdB) : vbs.Center(turningPointIdA);
				// Braces not really needed because of the Boolean expression type. Left here for additional clarity, for curious readers :).
				return (IsPointLeftOfLine(vbs.Center(voxelId), centerOfOwnerVoxel, directionVector) == 
					   (IsPointLeftOfLine(vbs.Center(adjacentVoxelId), centerOfOwnerVoxel, directionVector)));
			});
			Spaces slice = vbs.ConvertFaceConnectedComponentsToSpaces(faceComponents, EnvironmentSpaceId);
			WarnIfSpaceVoxelMismatch(slice);

			int preMergeSliceCount = slice.Aggregate<Space, int>(0, (count, space) => count + space.NumVoxels);
			if(preMergeSliceCount != spaceSlice.Count) {
				DebugMessage.Warn("A divided slice is missing some of its original voxels.", "Jordan Blake", "14/10/15");
			}
			
			const int voxelCutoff = 2;
			// The factor 0.0 makes the proportional term 0, so the cutoff is always 2 voxels.
			// Pieces of 2 or fewer voxels are merged into a neighbour.
			int voxelCountCutoff = Math.Max(voxelCutoff, (int)(0.0f * spaceSlice.Count));
			Spaces mergedSlice = MergeSmallSlicesToLargerOnes(vbs, slice, voxelCountCutoff);
			WarnIfSpaceVoxelMismatch(mergedSlice);

			int postMergeSliceCount = mergedSlice.Aggregate<Space, int>(0, (count, space) => count + space.NumVoxels);
			if(postMergeSliceCount != preMergeSliceCount) {
				DebugMessage.Warn("A merged slice is missing some of its original voxels.", "Jordan Blake", "14/10/15");
			}
			return mergedSlice;
		}

		private Spaces MergeSmallSlicesToLargerOnes(VoxelizedBoundingSpace vbs, Spaces divisionSlices, int voxelCountCutoff)
		{
			var smallSliceIndices = new HashSet<int>(from t in divisionSlices.Select((slice, index) => new { slice, index })
													 where t.slice.NumVoxels <= voxelCountCutoff
													 select t.index);
			if(smallSliceIndices.Count == 0) return divisionSlices;

			var voxelIdToSliceIndexDict = (from slice in divisionSlices from voxelId in slice.VoxelIds 
										   select new KeyValuePair<int, int>(voxelId, slice.Id)).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
			var newIndexToCohortList = new Dictionary<int, List<int>>(divisionSlices.NumSpaces);
			int[] smallIndices = smallSliceIndices.ToArray();
			for(int i = 0; i < smallIndices.Length; ++i) {
				int idx = smallIndices[i];
				// Each small piece goes to the large neighbouring piece that is touched by the
				// most horizontal face or edge contacts. Other small pieces are never chosen, so
				// merges do not chain.
				int newSliceAssignment = (from neighborVid in divisionSlices[idx].VoxelIds.SelectMany(voxelId => vbs.Neighbors(voxelId, Directions.HorizontalFacesAndEdges)).Distinct()
											  where !divisionSlices[idx].VoxelIds.Contains(neighborVid)
											  from neighborSliceIndex in (voxelIdToSliceIndexDict.ContainsKey(neighborVid) ? new int[] { voxelIdToSliceIndexDict[neighborVid] } : new int[] {})
											  where !smallSliceIndices.Contains(neighborSliceIndex)
											  select neighborSliceIndex into nbrSliceId
											  group nbrSliceId by nbrSliceId into g
											  orderby g.Count() descending
											  select g.Key).DefaultIfEmpty(-1).FirstOrDefault(); // Pick largest neighbor space (or the index of an empty set).
				// A small piece with no large neighbour is removed from the small set and kept as
				// its own space, so no voxels are lost.
				if(newSliceAssignment == -1) { // This happens if we have a small slice not connected to any other. Should not happen.
					smallSliceIndices.Remove(idx);
					continue;
				}
				if(!newIndexToCohortList.ContainsKey(newSliceAssignment)) {
					newIndexToCohortList[newSliceAssignment] = new List<int>();
				}
				newIndexToCohortList[newSliceAssignment].Add(idx);
			}
			// The capacity equals the number of large pieces plus any isolated small pieces that
			// are kept.
			Spaces mergedSlices = new Spaces(divisionSlices.NumSpaces - smallSliceIndices.Count);
			foreach(var slice in divisionSlices) {
				// This check treats slice.Id as the index into divisionSlices. The lookup map and
				// the cohort keys depend on the same equality.
				if(smallSliceIndices.Contains(slice.Id)) continue;
				var copiedSpace = AddSpaceCopyToSpaces(mergedSlices, slice);
				if(newIndexToCohortList.ContainsKey(slice.Id)) {
					// Merge small slice into that slice.
					foreach(int smallSliceIndex in newIndexToCohortList[slice.Id]) {
						var smallSliceVoxelCollection = divisionSlices[smallSliceIndex].VoxelIds;
						copiedSpace.SetNumVoxels(copiedSpace.NumVoxels + smallSliceVoxelCollection.Count);
						copiedSpace.VoxelIds.UnionWith(smallSliceVoxelCollection);
					}
				}
			}
			return mergedSlices;
		}

		private Spaces AssignDividedSliceToDividedSpaces(VoxelizedBoundingSpace vbs, Spaces dividedSlice, ref Dictionary<int, int> topVoxelIdsToSpaceIds, ref Spaces dividedSpaces)
		{
			// The first processed slice is copied unchanged so we can match with the second slice's voxels.
			if(topVoxelIdsToSpaceIds == null) {
				// Ids in the map are positions in dividedSpaces. Later copies are added to the
				// same collection, so an id must stay equal to the index used by
				// dividedSpaces[...].
				dividedSpaces = dividedSlice;
				topVoxelIdsToSpaceIds = dividedSlice
					.SelectMany((space, idx) => space.VoxelIds.Select(voxelId => new KeyValuePair<int, int>(voxelId, idx)))
					.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
				return dividedSpaces;
			}
			int dividedSliceSize = dividedSlice.Aggregate<Space, int>(0, (count, space) => count + space.NumVoxels);
			var currTopVoxelIdsToSpaceIds = topVoxelIdsToSpaceIds;
			Dictionary<int, int> bottomVoxelIdsToSpaceIds = new Dictionary<int, int>(dividedSliceSize);
			foreach(var space in dividedSlice) {
				int spaceSize = space.NumVoxels;
				// This is always 0, so any overlap at all, even one voxel, is enough to join a
				// space below.
				int minOverlapSizeToResolve = spaceSize * 0 / 100;
				int overlappedSpaceId = (
					from overLapSpaceId in (from vId in space.VoxelIds select vId - vbs.StrideZ into svId
						  from olsid in (currTopVoxelIdsToSpaceIds.ContainsKey(svId) 
							   ? new int[] { currTopVoxelIdsToSpaceIds[svId] } : new int[] { })
						  select olsid)
					group overLapSpaceId by overLapSpaceId into g
					orderby g.Count() descending
					where g.Count() > minOverlapSizeToResolve
					select g.Key).DefaultIfEmpty(-1).FirstOrDefault();
				if(overlappedSpaceId != -1) {
					// Merge 'space' onto 'overlappedSpace'.
					Space transientSpace = space;
					Space overlappedSpace = dividedSpaces[overlappedSpaceId];
					overlappedSpace.SetNumVoxels(overlappedSpace.NumVoxels + transientSpace.NumVoxels);
					overlappedSpace.VoxelIds.UnionWith(transientSpace.VoxelIds);
				}
				else {
					// Copy 'space' onto 'dividedSpaces'.
					Space copySpace = AddSpaceCopyToSpaces(dividedSpaces, space);
					overlappedSpaceId = copySpace.Id;
				}
				// Save voxel-space mapping.
				foreach(int voxelId in space.VoxelIds) {
					bottomVoxelIdsToSpaceIds[voxelId] = overlappedSpaceId;
				}
			}
			// Only the latest slice is kept for matching, so a piece matches spaces one level down
			// and never more distant ones.
			topVoxelIdsToSpaceIds = bottomVoxelIdsToSpaceIds;
			return dividedSpaces;
		}

		/// <summary>
		/// Creates a copy of the given 'spaceToAdd' and add it to the passed-in 'spaces'.
		/// Returns a reference to the added copy of 'spaceToAdd'.
		/// </summary>
		private static Space AddSpaceCopyToSpaces(Spaces spaces, Space spaceToAdd)
		{
			int spaceGroupId = Spaces.InvalidSpaceId;
			if(spaceToAdd is ThermalZone) {
				var thermalZoneToAdd = (ThermalZone)spaceToAdd;
				spaceGroupId = thermalZoneToAdd.GroupId;
			}
			// Only a valid group id makes a thermal zone. Otherwise a plain space is created.
			Space copy = spaceGroupId != Spaces.InvalidSpaceId ? spaces.NewThermalZone(spaceGroupId) : spaces.NewSpace();
			copy.SetNumVoxels(spaceToAdd.NumVoxels);
			copy.StoreVoxels(spaceToAdd.VoxelIds);
			return copy;
		}

		private static XYZ ComputeCentroidForVoxelSet(VoxelizedBoundingSpace vbs, ISet<int> voxelIdSet)
		{
			int count = voxelIdSet.Count;
			XYZ centroid = voxelIdSet.Aggregate<int, XYZ>(new XYZ(0, 0, 0), (current, voxelId) => {
				// Each center is divided by the count before it is summed, which gives the mean
				// without a large running sum. An empty set returns (0,0,0).
				return current.Add(vbs.Center(voxelId).Divide(count)); // Scale coords to avoid overflows.
			});
			return centroid;
		}
		
		
		/// <summary>
		/// Returns true if the 'point' is left of the line through 'startingPoint' and 'startingPoint + direction'.
		/// </summary>
		private static bool IsPointLeftOfLine(XYZ point, XYZ startingPoint, XYZ direction)
		{
			const double epsilon = 1E-9;
			// This is the z-component of the 2D cross product of direction and (point - start). It
			// is positive when the point is counter-clockwise from the direction. For example,
			// direction (1,0) with point (0,1) and start (0,0) gives 1, which means left.
			return (direction.X * (point.Y - startingPoint.Y) - direction.Y * (point.X - startingPoint.X)) > epsilon;
		}

		private static void ApplyDivisionToOriginalSpace(VoxelizedBoundingSpace vbs, Spaces thermalZones, int spaceId, Spaces dividedSpaces)
		{
			if(dividedSpaces == null) return; // possible if some trouble in the division algorithm.
			var dividedSize = dividedSpaces.Count();
			// With one piece or none there is nothing to split.
			if(dividedSize <= 1) return; // no division.

			WarnIfSpaceVoxelMismatch(dividedSpaces);

			int originalSpaceVoxelCount = thermalZones[spaceId].NumVoxels;
			// Update the current space.
			int totalVoxelCount = 0;
			// The original space keeps its id and takes the first piece. Only pieces from index 1
			// on create new spaces, and only their voxels are given new ids in the grid.
			Space firstDividedSpace = dividedSpaces[0];
			thermalZones[spaceId].SetNumVoxels(firstDividedSpace.NumVoxels);
			thermalZones[spaceId].StoreVoxels(firstDividedSpace.VoxelIds);
			totalVoxelCount += firstDividedSpace.NumVoxels;

			// Add new spaces.
			int groupId = Spaces.InvalidSpaceId;
			ThermalZone groupSpace = null;
			if(thermalZones[spaceId] is ThermalZone ) {
				groupSpace = (ThermalZone)thermalZones[spaceId];
				groupId = groupSpace.GroupId;
			}
			for(int i = 1; i < dividedSize; ++i) {
				Space dividedSpace = dividedSpaces[i];
				Space newSpace;
				if(groupId != Spaces.InvalidSpaceId) {
					ThermalZone newTZ = thermalZones.NewThermalZone(groupId) as ThermalZone;
					// New zones share the group of the original zone and are added to it.
					newTZ.Group = groupSpace.Group;
					newTZ.Group.Add(newTZ.Id);
					newSpace = newTZ;
				}
				else {
					newSpace = thermalZones.NewSpace();
				}
				newSpace.SetNumVoxels(dividedSpace.NumVoxels);
				newSpace.StoreVoxels(dividedSpace.VoxelIds);
				totalVoxelCount += dividedSpace.NumVoxels;
				foreach(int voxelId in newSpace.VoxelIds) {
					vbs.SetSpaceId(voxelId, newSpace.Id, bReplace: true);
				}
			}
			if(totalVoxelCount != originalSpaceVoxelCount) {
				DebugMessage.Warn("A divided space is missing some of its original voxels. This may lead to disconnected pieces.", "Jordan Blake", "14/10/15");
			}
		}

		/// <summary>
		/// Returns the voxel ids of turning points grouped by the spaces they facce.
		/// Removes turning points that don't face proper spaces from the passed-in 'turningPoints'.
		/// </summary>
		/// <param name="turningPoints">mapping of voxel ids to turning points.</param>
		/// <param name="coreZoneIds">collection of spaces representing core zones.</param>
		private Dictionary<int, SortedSet<int>> FindAdjacentSpacesForTurningPoints(VoxelizedBoundingSpace vbs, IDictionary<int, XYZ> turningPoints, ISet<int> coreZoneIds)
		{
			Dictionary<int, SortedSet<int>> spaceIdToTurningPointIdSetDict = new Dictionary<int, SortedSet<int>>();
			List<int> badTurningPoints = new List<int>();
			foreach(var turningPointVoxelIdtoDirection in turningPoints) {
				int turnPointVoxelId = turningPointVoxelIdtoDirection.Key;
				XYZ direction = turningPointVoxelIdtoDirection.Value;
				int closestSpace = DetermineAdjacentSpaceForTurningPoint(vbs, turnPointVoxelId, direction, coreZoneIds); // Stop at core.
				if(closestSpace == Spaces.InvalidSpaceId) {
					badTurningPoints.Add(turningPointVoxelIdtoDirection.Key);
					continue;
				}
				if(!spaceIdToTurningPointIdSetDict.ContainsKey(closestSpace)) {
					spaceIdToTurningPointIdSetDict[closestSpace] = new System.Collections.Generic.SortedSet<int>();
				}
				spaceIdToTurningPointIdSetDict[closestSpace].Add(turningPointVoxelIdtoDirection.Key);
			}
			// Remove turning points that face environment space.
			foreach(var badTP in badTurningPoints) {
				// Bad points are removed from the shared dictionary here, so every later lookup of
				// a turning point direction sees only points that face a valid space.
				turningPoints.Remove(badTP);
			}
			return spaceIdToTurningPointIdSetDict;
		}

		/// <summary>
		/// Returns a space that borders the bounding voxel at 'voxelId' in the 
		/// direction <see cref="AnalyticalVolumes.Geometry.XYZ">XYZ</see>.
		/// Optionally, a collection of spaceIds can be specified to stop the search at a certain space.
		/// </summary>
		private int DetermineAdjacentSpaceForTurningPoint(VoxelizedBoundingSpace vbs, int voxelId, XYZ direction, ISet<int> coreZoneIds)
		{
			int voxelDepth = 0; // Positive and monotonically increasing.
			foreach(var neighborVoxelId in GetBresenhamLine(vbs, voxelId, direction)) {
				voxelDepth++;

				// The first non-bounding voxel along the line decides the result. Environment or
				// core space gives no space, so the turning point is dropped.
				if(!vbs.VoxelIsBounding(neighborVoxelId)) { // Found possible space.
					int spaceId = vbs.GetSpaceId(neighborVoxelId);
					if(spaceId == EnvironmentSpaceId) {
						if(voxelDepth <= SolarRadiationVoxelDepth) {
							DebugMessage.Info("Adjacent space search for turning point has found the environment space.", "Jordan Blake", "03/31/2015");
						}
						return Spaces.InvalidSpaceId;
					}
					bool coreSpace = coreZoneIds.Contains(spaceId);
					if(!coreSpace) {
						return spaceId; // Found space.
					}
					else {
						return Spaces.InvalidSpaceId;
					}
				}
			}
			return Spaces.InvalidSpaceId;
		}

		/// <summary>
		/// Constructs and returns a new set of division lines for the space associated with a SortedSet
		/// of turning points.
		/// </summary>
		/// <param name="spaceTurningPointIdSet">the set of turning points belonging to a specific space/zone.</param>
		/// <param name="turningPoints">a list of all turning points associated with a perimeter.</param>
		private Dictionary<int, List<int>> ConstructDivisionLinesForSpace(VoxelizedBoundingSpace vbs, SortedSet<int> spaceTurningPointIdSet,
														  IDictionary<int, XYZ> turningPoints)
		{
			var idsToDivLines =
				from startingVoxelId in spaceTurningPointIdSet
				let direction = turningPoints[startingVoxelId]
				select Tuple.Create(startingVoxelId, ConstructDivisionLineForTurningPoint(vbs, startingVoxelId, direction));
			var validDivLinesDict =
				(from tuple in idsToDivLines where tuple.Item2 != null select tuple).ToDictionary(t => t.Item1, t => t.Item2);
			// Turning points whose line is invalid are removed from the set passed in. Because of
			// that, every id left in the set has a line in the returned dictionary, and
			// GetDivisionLineVoxelsToTurningPointMap relies on this.
			var invalidTurningPointIds = (from tuple in idsToDivLines where tuple.Item2 == null select tuple.Item1).ToList<int>();
			foreach(var badTPId in invalidTurningPointIds)  {
				spaceTurningPointIdSet.Remove(badTPId);
			}
			return validDivLinesDict;
		}
	
		/// <summary>
		/// Constructs a division line for an element of a specific zone's turning point set (SortedSet).
		/// </summary>
		/// <param name="voxelId">the element of the space's turning point set for which we wish to construct a division line.</param>
		/// <param name="direction">the direction in which the division line will be constructed (verctically out from the perimeter).</param>
		/// <returns>divisionLine, a list of voxel ids of voxels that are a division lines.</returns>
		private List<int> ConstructDivisionLineForTurningPoint(VoxelizedBoundingSpace vbs, int voxelId, XYZ direction)
		{
			// Construct the voxelId list.
			List<int> divisionLine = new List<int>();
			int divisionLineSpaceId = Spaces.InvalidSpaceId;
			foreach(int divisionVoxelId in GetBresenhamLine(vbs, voxelId, direction)) {
				if(vbs.VoxelIsBounding(divisionVoxelId)) continue; // Bypass bounding voxels.
				int nextSpaceId = vbs.GetSpaceId(divisionVoxelId);
				// If the line reaches the environment before entering any space, that part is
				// skipped. If it reaches the environment after entering a space, the line is
				// rejected.
				if(nextSpaceId == EnvironmentSpaceId) { 
					// reaching environment space stop extending the division line.
					if(divisionLineSpaceId != Spaces.InvalidSpaceId) {
						return null; // This is not a valid division line.
					}
					DebugMessage.Warn("Division line construction has reached the environment space.", "Jordan Blake", "03/31/2015");
					continue;
				}
				if(divisionLineSpaceId == Spaces.InvalidSpaceId) {
					divisionLineSpaceId = nextSpaceId; // Set originating space Id of line.
				}
				else {
					// The line ends where it first enters another space, and only voxels of its
					// first space are kept. Bounding voxels are skipped and never added.
					if(nextSpaceId != divisionLineSpaceId) return divisionLine; // reaching another space finishes a valid division line.
				}
				divisionLine.Add(divisionVoxelId);
			}
			// This is reached only when the walk leaves the grid without ending in another space.
			DebugMessage.Info("A very long division line was skipped.", "Jordan Blake", "04/16/2015");
			return null; // Something wrong we found a bad turning point.
		}

		/// <summary>
		/// Returns a collection of voxel ids in a Bresenham line for the direction vector passed in.
		/// </summary>
		/// <param name="vbs">The voxel space on which the operation is performed.</param>
		/// <param name="startingVoxelId">The voxel at which we start.</param>
		/// <param name="direction">The line direction.</param>
		/// <param name="voxelDepth">Depth of the line. Must be positive and defaults to -1 i.e. no limit checking. Must be in (0, vbs.MaxDistance].
		///	Use this for optimizations and for the case when only the first few voxel centers need to crossed by the Bresenham line.</param>
		/// <returns>an enumeraboe collecion of voxel ids.</returns>
		private static IEnumerable<int> GetBresenhamLine(VoxelizedBoundingSpace vbs, int startingVoxelId, XYZ direction, int voxelDepth = -1)
		{
			const double epsilon = 1E-9;
			Int3 positionCoord = new Int3();
			if(!vbs.VoxelIdToVoxelCoordinates(startingVoxelId, ref positionCoord)) {
				DebugMessage.Warn("Invalid voxel id in GetBresenhamLine", "Jordan Blake", "03/31/2015");
				yield break;
			}
			int signX = Math.Sign(direction.X);
			int signY = Math.Sign(direction.Y);
			// The axis with the larger component of the direction becomes the driving axis, so the
			// slope stays in [0, 1] and every step advances one voxel on that axis.
			bool bFlipAxes = Math.Abs(direction.Y) > Math.Abs(direction.X) + epsilon;
			XYZ slopeVec = null;
			if(!bFlipAxes) {
				slopeVec = new XYZ((direction.X * signX), (direction.Y * signY), direction.Z);
			}
			else {
				slopeVec = new XYZ((direction.Y * signY), (direction.X * signX), direction.Z);
			}
			double slope = slopeVec.Y/slopeVec.X;
			double distToVoxelCenter = 0.0d;
			int relYCoord = 0;
			int prevRelYCoord = 0;
			int relXCoord = 0;
			// Without a depth limit the walk continues until a coordinate leaves the grid; callers
			// end it early by returning from their loop over the line.
			while(voxelDepth == -1 || relXCoord < voxelDepth) {
				int sliceVoxelId = (!bFlipAxes ? vbs.VoxelCoordinatesToId(positionCoord.X + (relXCoord * signX), positionCoord.Y + (relYCoord * signY), positionCoord.Z)
										: vbs.VoxelCoordinatesToId(positionCoord.X + (relYCoord * signX), positionCoord.Y + (relXCoord * signY), positionCoord.Z));
				if(sliceVoxelId == VoxelCoordinatizer.InvalidVoxelId) {
					yield break;
				}
				yield return sliceVoxelId;
				prevRelYCoord = relYCoord;
				// The error term grows by the slope times the voxel size per step. With slope 0.5
				// and a voxel size of 1, the sideways offset reaches 0.5 on the first step and the
				// line moves one row over.
				distToVoxelCenter += (slope * vbs.VoxelSize);
				while(distToVoxelCenter >= (vbs.VoxelSize/2)) {
					relYCoord++;
					// At the step where the minor coordinate changes, the corner voxel is also
					// yielded, so consecutive voxels share a face and a division line leaves no
					// diagonal gap for a space to leak through.
					if(prevRelYCoord != relYCoord) {
						int offsetSliceVoxelId = (!bFlipAxes ? vbs.VoxelCoordinatesToId(positionCoord.X + (relXCoord * signX), positionCoord.Y + (relYCoord * signY), positionCoord.Z)
								: vbs.VoxelCoordinatesToId(positionCoord.X + (relYCoord * signX), positionCoord.Y + (relXCoord * signY), positionCoord.Z));
						if(offsetSliceVoxelId == VoxelCoordinatizer.InvalidVoxelId) {
							yield break;
						}
						yield return offsetSliceVoxelId;
						prevRelYCoord = relYCoord;
					}
					distToVoxelCenter -= vbs.VoxelSize;
				}
				relXCoord++;
			}
		}

		/// <summary>
		/// Construct turning points by computing the largest subtie angle between two consecutive lines. Remove points without form.
		/// </summary>
		/// <returns>a collection of turning points formed by the consecutive lines of a boundary component.</returns>
		private IDictionary<int, XYZ> ComputeTurningPointsForComponent(VoxelizedBoundingSpace vbs, SortedSet<int> component)
		{
			int zStride = vbs.StrideZ;
			int zMin = component.Min / zStride;
			int zMax = component.Max / zStride;

			var voxelLoops = from zLevel in Enumerable.Range(zMin, (zMax - zMin) + 1).AsParallel() // Process component slices in parallel.
							 select component.GetViewBetween(zLevel * zStride, (zLevel + 1) * zStride - 1) into slice
							 where slice.Count >= 12
							 from voxelLoop in ConvertSliceToBoundaryLoops(new HashSet<int>(slice), vbs)
							 select voxelLoop;
			var processVoxelComponentLoop = voxelLoops.Select(voxelLoop => {
				RefineOrientationsForLoop(voxelLoop, vbs);
				HashSet<int> slidingPoints;
				var turningPointLoops = ComputeTurningPointsForLoop(voxelLoop, vbs, out slidingPoints);
				RemoveTurningPointsAtMinimumLengthSegments(voxelLoop, slidingPoints, turningPointLoops, MinimumZoneLength);
				return turningPointLoops;
			});

			Dictionary<int, XYZ> turningPointsDict = new Dictionary<int, XYZ>();
			foreach(var kvp in from kvpList in processVoxelComponentLoop from kvp in kvpList select kvp) {
				// Unfortunately we can't discriminate between true overlap and overlap by mistake so we drop new ones.
				if(!turningPointsDict.ContainsKey(kvp.Key)) {
					turningPointsDict[kvp.Key] = kvp.Value;
				}
				else {
					DebugMessage.Info("Duplicate turning points detected. Possible touching or overlapping loops.", "Jordan Blake", "06/29/2015");
				}
			}
			return turningPointsDict;
		}
		
		/// <summary>
		/// Computes a maximum angle and returns the turning points of a perimeter component which can be defined as a closed doubly-linked loop of
		/// pairs of voxel ids and directions.
		/// </summary>
		/// <param name="voxelLoop">A closed sequence of voxel ids that form a component loop.</param>
		/// <param name="vbs">The space in which we operate.</param>
		/// <returns>a list of "division line" voxels that represent space perimeter tips.</returns>
		private static Dictionary<int, XYZ> ComputeTurningPointsForLoop(List<int> voxelLoop, VoxelizedBoundingSpace vbs, out HashSet<int> slidingPoints)
		{
			var turningPoints = new Dictionary<int, XYZ>();
			slidingPoints = new HashSet<int>();
			const double epsilon = 1E-9;
			
			var prevOrientations = vbs.GetOrientationsFromBoundingVoxel(voxelLoop.Last());
			// Tuple keeps a pair of orientations representing the end-points of a sliding turning point.
			Tuple<XYZ, XYZ> prevMinMaxOrientation = null;
			Tuple<XYZ, XYZ> minMaxOrientation = GetUpdatedMinMaxForOrientations(null, prevOrientations.Values);
			bool bIsMinMaxOrientationSliding = false;
			int prevBVId = -1;
			
			// Compute a turning point when diverting orientation is encountered.
			foreach(var boundaryVoxelId in voxelLoop.Concat(new int[] { voxelLoop.First() })) {
				var curOrientations = vbs.GetOrientationsFromBoundingVoxel(boundaryVoxelId);
				if(curOrientations.Count < 1) continue;
				var candidateMinMax = GetUpdatedMinMaxForOrientations(minMaxOrientation, curOrientations.Values);
				if(candidateMinMax != null) { // No change in orientation-extrema established if null is returned.
					if(minMaxOrientation == null) minMaxOrientation = candidateMinMax; // First time return.
					double theta = Math.Abs(candidateMinMax.Item1.Angle2D(candidateMinMax.Item2));
					// A spread of 45 degrees or more between the extreme orientations marks a
					// turn. If this is the first such step, it is only a candidate: a slow turn
					// over several voxels, known as sliding, is confirmed at the next large
					// spread.
					if(theta + epsilon > ORIENTATION_CHANGE_FOR_TURNING_POINT) { // Begin, end, or begin and end of a new turning point.
						if(bIsMinMaxOrientationSliding) {
							// This is the end of a sliding turning point detected previously.
							var staleMinMax = prevMinMaxOrientation;
							prevMinMaxOrientation = GetUpdatedMinMaxForOrientations(prevMinMaxOrientation, curOrientations.Values);
							// The direction points inward. It is the negated mean of the two
							// extreme outward orientations. For example, (1,0) and (0,1) give
							// (-0.5,-0.5), which normalizes to about (-0.707,-0.707).
							var directionVec = (prevMinMaxOrientation.Item1.Clone.Add(prevMinMaxOrientation.Item2)).Divide(-2.0d);
							// Opposite extremes cancel to a zero vector, and no turning point is
							// recorded for them.
							if(directionVec.Length > epsilon) {
								turningPoints[prevBVId] = directionVec.Divide(directionVec.Length); // Build turning point;
								double staleTheta = Math.Abs(staleMinMax.Item1.Angle2D(staleMinMax.Item2));
								if(staleTheta + epsilon < ORIENTATION_CHANGE_FOR_TURNING_POINT) {
									// Last turning point was a sliding turning point.
									slidingPoints.Add(prevBVId);
								}
							}
							bIsMinMaxOrientationSliding = false; // End of sliding turning point.
							prevMinMaxOrientation = null;
							minMaxOrientation = GetUpdatedMinMaxForOrientations(null, curOrientations.Values);
						}
						else {
							bIsMinMaxOrientationSliding = true; // Looks like a sliding turning point - too early to know.
							prevMinMaxOrientation = GetUpdatedMinMaxForOrientations(null, prevOrientations.Values, curOrientations.Values);
						}
					}
					else { // This is likely a normal turning point without sliding.
						minMaxOrientation = candidateMinMax;
						bIsMinMaxOrientationSliding = false;
						prevMinMaxOrientation = null;
					}
					prevBVId = boundaryVoxelId;
					prevOrientations = curOrientations;
				}
			}
			return turningPoints;
		}

		/// <summary>
		/// Returns the pair of orientations with the maximum angle found.
		/// </summary>
		/// <param name="minMaxOrientation">a pair of input orientaitions that can form a min-max range.</param>
		/// <param name="orientations">a collection of orientaitions to update the min-max range with.</param>
		/// <returns>a pair of orientations with maximum angle.</returns>
		private static Tuple<XYZ, XYZ> GetUpdatedMinMaxForOrientations(Tuple<XYZ, XYZ> minMaxOrientation, params ICollection<XYZ>[] orientations)
		{
			const double epsilon = 1E-9;
			// Find one orientation to pair.
			if(minMaxOrientation == null) {
				XYZ orientation = orientations.First().FirstOrDefault();
				// When the first collection is empty this returns null, and callers take that to
				// mean no range could be started.
				if(orientation == null) return null; // Not ready until orientations are computed, e.g. surrounding bounding voxels are completed.
				else minMaxOrientation = Tuple.Create<XYZ, XYZ>(orientation, orientation); // Start range.
			}
			double maxOrientationDelta = Math.Abs(minMaxOrientation.Item1.Angle2D(minMaxOrientation.Item2));
			foreach(var orientationList in orientations) {
				foreach(var currOrientation in orientationList) {
					double orientationDeltaEnd = Math.Abs(minMaxOrientation.Item2.Angle2D(currOrientation));
					double orientationDeltaBegin = Math.Abs(minMaxOrientation.Item1.Angle2D(currOrientation));
					// The new orientation replaces whichever end of the range it is farther from,
					// and only when that widens the largest angle. So the pair always holds the
					// widest spread seen so far.
					if(orientationDeltaEnd > orientationDeltaBegin + epsilon) {
						if(orientationDeltaEnd > maxOrientationDelta + epsilon) {
							minMaxOrientation = Tuple.Create<XYZ, XYZ>(currOrientation, minMaxOrientation.Item2);
							maxOrientationDelta = orientationDeltaEnd;
						}
					}
					else { // orientationDeltaBegin > orientationDeltaEnd
						if(orientationDeltaBegin > maxOrientationDelta + epsilon) {
							minMaxOrientation = Tuple.Create<XYZ, XYZ>(minMaxOrientation.Item1, currOrientation);
							maxOrientationDelta = orientationDeltaBegin;
						}
					}
				}
			}
			return minMaxOrientation;
		}

		/// <summary>
		/// Converts a slice of voxels into a list of boundary loop lists which represent the boundary components of that slice.
		/// </summary>
		/// <param name="slice">the collection of Ids in the slice.</param>
		/// <param name="vbs">the voxelized space.</param>
		/// <returns>a collection of boundary loop collections. Each loop collection represents a boundary component perimeter.</returns>
		private static List<List<int>> ConvertSliceToBoundaryLoops(ICollection<int> slice, VoxelizedBoundingSpace vbs)
		{
			List<List<int>> boundaryLoops = new List<List<int>>();
			while(slice.Count > 0) {
				List<int> boundaryLoop = new List<int>(slice.Count);
				HashSet<int> visitedVoxelIds = new HashSet<int>();
				Stack<Tuple<int, int>> stack = new Stack<Tuple<int, int>>();
				Dictionary<int, int> voxelToBoundaryLoopIndexDic = new Dictionary<int, int>(slice.Count); // For fast paths.
				stack.Push(Tuple.Create<int, int>(slice.First(), 0));
				while(stack.Count > 0) {
					var voxelData = stack.Pop();
					int currVoxelId = voxelData.Item1, prevVoxelId = voxelData.Item2;
					if(visitedVoxelIds.Contains(currVoxelId)) continue;
					// When the depth-first search backtracks, the path is cut back to just after
					// the voxel this one was reached from, so boundaryLoop always holds a single
					// simple path.
					if(boundaryLoop.Count > 1 && boundaryLoop[boundaryLoop.Count - 1] != prevVoxelId) { // Reset to previous loop cut.
						int prevPreviousVoxelIndex = voxelToBoundaryLoopIndexDic[prevVoxelId];
						var removalRange = boundaryLoop.GetRange(prevPreviousVoxelIndex + 1, boundaryLoop.Count - prevPreviousVoxelIndex - 1);
						boundaryLoop.RemoveRange(prevPreviousVoxelIndex + 1, boundaryLoop.Count - prevPreviousVoxelIndex - 1);
						foreach(var staleVoxelId in removalRange) {
							voxelToBoundaryLoopIndexDic.Remove(staleVoxelId);
						}
					}
					voxelToBoundaryLoopIndexDic[currVoxelId] = boundaryLoop.Count;
					boundaryLoop.Add(currVoxelId);
					visitedVoxelIds.Add(currVoxelId);
					var adjacentVoxelIdsInPerimeterSlice = from neighborId in vbs.Neighbors(currVoxelId, Directions.HorizontalFacesAndEdges) 
								where slice.Contains(neighborId) select neighborId;

					foreach(var neighborVId in adjacentVoxelIdsInPerimeterSlice) {
						if(!visitedVoxelIds.Contains(neighborVId)) { // Allow only one-time visit for definition loops.
							stack.Push(Tuple.Create<int, int>(neighborVId, currVoxelId));
						}
						else if(voxelToBoundaryLoopIndexDic.ContainsKey(neighborVId)) {// voxelId is loop back, and not in excluded loop range.
							int neighborPathOriginIndex = voxelToBoundaryLoopIndexDic[neighborVId];
							var extractedLoop = boundaryLoop.GetRange(neighborPathOriginIndex, boundaryLoop.Count - neighborPathOriginIndex);
							if(extractedLoop.Count >= 12) boundaryLoops.Add(extractedLoop);
						}
					}
				}
				// Every voxel reached in this pass is removed from the set, so the outer loop ends
				// and each disconnected part is searched once.
				foreach(var visitedVoxel in visitedVoxelIds) {
					slice.Remove(visitedVoxel);
				}
			}
			return boundaryLoops;
		}

		/// <summary>
		/// Computes exterior-facing face ids of a voxel, and returns a collection of their normals.
		/// </summary>
		private List<XYZ> GetExteriorFaceNormalsForBoundingVoxel(int voxelId, VoxelizedBoundingSpace vbs)
		{
			var faceNeighbors = vbs.Neighbors(voxelId, Directions.HorizontalFaces);
			List<XYZ> normals = new List<XYZ>();
			for(int faceIndex = 0; faceIndex < faceNeighbors.Count; ++faceIndex) {
				if(!vbs.VoxelIsBounding(faceNeighbors[faceIndex]) && vbs.GetSpaceId(faceNeighbors[faceIndex]) == EnvironmentSpaceId) {
					Int3 dir = Directions.HorizontalFaces[faceIndex].ToInt3();
					XYZ normal = new XYZ(dir.X, dir.Y, dir.Z);
					normal.Divide(normal.Length); // Normalize.
					normals.Add(normal);
				}
			}
			return normals;
		}

		private void RefineOrientationsForLoop(List<int> voxelLoop, VoxelizedBoundingSpace vbs)
		{
			// Refine all of them, removing the diagonal ones which may cause false orientations by mistake.
			foreach(var voxelId in voxelLoop) {
				RefineVoxelOrientations(voxelId, vbs);
			}
			if(voxelLoop.Count < 3) return; // Not enough voxel elements to eliminate orientations.

			// Remove middle-element of voxel orientation triplets that are equal with the left- and right-hand voxel orientations
			// respectively (this might happen to IA geometry for south-facing diagonal voxels).
			var orientationLoop = (from voxelId in voxelLoop.Concat(voxelLoop.Take(2)) // Make it a closed loop. 
								  select vbs.GetOrientationsFromBoundingVoxel(voxelId)).ToList(); // Closed loop implementation.
			// Projecting all the bounding voxel ids present in all orientation dictionaries is the cleanest approach that is independent of indices.
			// Also, remember that LINQ does not like removal or elimination in general, which is why we materialize list into another list.
			var bvIdsInUnion = (from runIndex in Enumerable.Range(0, voxelLoop.Count) 
								  let subLoop = orientationLoop.GetRange(runIndex + 1, 1) // This is not the efficient way.
								  let first = orientationLoop[runIndex] let last = orientationLoop[runIndex + 1 + 1]
								  from orientations in subLoop
								  from annotation in (from item in orientations select new { annotation = item.Key, orientations })
								  where !first.ContainsKey(annotation.annotation) && !last.ContainsKey(annotation.annotation)
								  select annotation).ToList();
			foreach(var annotatedOrientations in bvIdsInUnion) {
				// Each voxel keeps at least one orientation.
				if(annotatedOrientations.orientations.Count <= 1) continue;
				annotatedOrientations.orientations.Remove(annotatedOrientations.annotation);
			}
		}

		private void RefineVoxelOrientations(int voxelId, VoxelizedBoundingSpace vbs) 
		{
			var normals = GetExteriorFaceNormalsForBoundingVoxel(voxelId, vbs);
			var voxelOrientations = vbs.GetOrientationsFromBoundingVoxel(voxelId);
			var voxelOrientationsCopy = new List<int>(voxelOrientations.Keys);
			foreach(int vId in voxelOrientationsCopy) {
				bool bShouldBeRemoved = true;
				XYZ curOrientationVec = voxelOrientations[vId];
				XYZ curOrientationVecXY = new XYZ(curOrientationVec.X, curOrientationVec.Y, 0);
				double length = curOrientationVecXY.Length;
				if(length > 1E-9) { // Beware of zero-length IA vectors.
					curOrientationVecXY.Divide(length); // Normalize xy-plane vector.
					foreach(var normal in normals) {
						double radialDelta = Math.Abs(curOrientationVecXY.Angle2D(normal));
						// An orientation survives only if it lies within 45 degrees of the normal
						// of a horizontal face that looks onto the environment. Orientations with
						// a zero xy length are always removed.
						if(radialDelta < (Math.PI / 4.0) + 1E-9) { // Something like a normal vector within 45 degree radial delta.
							bShouldBeRemoved = false;
							break;
						}
					}
				}
				if(bShouldBeRemoved)
					voxelOrientations.Remove(vId); // Leave consistent geometry information for debug purposes.
				else
					voxelOrientations[vId] = curOrientationVecXY;
			}
			if(voxelOrientations.Count <= 0) {
				DebugMessage.Info("No good orientations for exterior bounding voxel.", "Jordan Blake", "03/11/2015");
			}
		}

		/// <summary>
		/// Average out segments in the turning point collection based on selectiom criterion.
		/// Remove turning points from the turning point collection if the segment length is less than minSegmentLength.
		/// </summary>
		/// <param name="voxelLoop">the sequence of voxel ids in the component loop.</param>
		/// <param name="turningPoints">the turning point collection being refined by this method.</param>
		/// <param name="minSegmentLength">the minimum length that we allow for a segment. Must be greater or equal to one.</param>
		private static void RemoveTurningPointsAtMinimumLengthSegments(List<int> voxelLoop, HashSet<int> slidingPoints, Dictionary<int, XYZ> turningPoints, int minSegmentLength)
		{
			// We need doubly-linked list iteration with removes.
			var loopTurnSegmentList = new LinkedList<Tuple<int, int>>(TraverseLoopTurnPointSegmentLengths(voxelLoop, turningPoints));
			if(loopTurnSegmentList.Count < 3) return; // no use to try ecliminatining stuf here.
			LinkedListNode<Tuple<int, int>> eliminationCandidate = loopTurnSegmentList.First;
			while(eliminationCandidate != null) {
				int distanceToNext = eliminationCandidate.Value.Item2;
				// A segment shorter than MinimumZoneLength is removed by dropping one of its end
				// turning points and adding its length to a neighbouring segment.
				if(distanceToNext >= minSegmentLength) {
					eliminationCandidate = eliminationCandidate.Next;
					continue;
				}
				// See where to dump the length: previous or next.
				var prev = eliminationCandidate.Previous ?? loopTurnSegmentList.Last;
				var next = eliminationCandidate.Next ?? loopTurnSegmentList.First;
				bool bSkipNextAfterMerge = false;
				int candidateId = voxelLoop[eliminationCandidate.Value.Item1];
				int nextId = voxelLoop[next.Value.Item1];

				bool bCandidateIsSliding = slidingPoints.Contains(candidateId);
				bool bNextIsSliding = slidingPoints.Contains(nextId);
				// When exactly one of the two end points is sliding, the sliding one is removed
				// and the other is kept. Otherwise the shorter neighbouring segment takes the
				// length, and prev wins a tie.
				if(bCandidateIsSliding != bNextIsSliding) { // One of the two is sliding. Use to avoid merges.
					bSkipNextAfterMerge = bNextIsSliding;
				}
				else {
					bSkipNextAfterMerge = next.Value.Item2 < prev.Value.Item2;
				}
				if(bSkipNextAfterMerge) {
					// The candidate's loop index is kept while the next point is removed. The next
					// segment then starts at the candidate and covers both lengths.
					next.Value = Tuple.Create<int, int>(eliminationCandidate.Value.Item1, next.Value.Item2 + distanceToNext);
				}
				else { // merge with previous always wins when both are the same length.
					prev.Value = Tuple.Create<int, int>(prev.Value.Item1, prev.Value.Item2 + distanceToNext);
				}
				next = eliminationCandidate.Next;
				loopTurnSegmentList.Remove(eliminationCandidate);
				eliminationCandidate = next;
				turningPoints.Remove(bSkipNextAfterMerge ? nextId : candidateId);
			}
		}

		/// <summary>
		/// Computes voxel ids that are evenly spaced along and at the medium distance of the distance dictated by SolarRadiationBreadth.
		/// We avoid dips and cuts that can occur by subdividing lines that extend overly long in certain directions.
		/// In the footprint of the division lines the moving averaging can become problematic so we extend very wide zones to
		/// determine solar contribution. The bulk of the solar contribution is assufmed to fall within SolarRadiationBreadth-wide div lines.
		/// E.g.: we can generate solar voxel grids whose size is determned not by voxels within division lines, but instead by voxels that
		/// cross the division lines to make SolarRadiationBreadth-wide calculations possible. To make a 2m by 2m grid, we simply need to use
		/// SolarRadiation of 1.0 m.
		///	A variation of Bresenham's algorithm is used to determine the footprint of the solar radiation voxel grid.
		/// </summary>
		private Dictionary<int, XYZ> ComputeDivisionPointsForLoop(List<int> voxelLoop, VoxelizedBoundingSpace vbs, Dictionary<int, XYZ> turningPoints)
		{
			var divisionPoints = new Dictionary<int, XYZ>();
			if(SolarRadiationVoxelBreadth < 1) return divisionPoints;
			var itemsToSplit = from tuple in TraverseLoopTurnPointSegmentLengths(voxelLoop, turningPoints)
							   where tuple.Item2 > SolarRadiationVoxelBreadth select tuple;
			foreach(var indexLengthPair in itemsToSplit) {
				// A segment that is longer than the breadth gets roughly length/breadth - 1 inner
				// points, at least 1, spaced evenly. For example, length 30 with breadth 10 gives
				// 2 points at offsets 10 and 20.
				int insertIndex = Math.Max(1, (indexLengthPair.Item2 / SolarRadiationVoxelBreadth) - 1);
				int offset = indexLengthPair.Item2 / (insertIndex + 1);
				for(int i = 0, n = insertIndex; i < n; ++i) {
					int idx = indexLengthPair.Item1 + (i + 1) * offset;
					// One subtraction is enough to wrap, because the offsets stay within the
					// segment length, and that is never more than the loop length.
					if(idx >= voxelLoop.Count) idx -= voxelLoop.Count;
					int voxelId = voxelLoop[idx];
					var orientationAndIds = vbs.GetOrientationsFromBoundingVoxel(voxelId);
					XYZ avgOrientation;
					if(ComputeMeanOrientation(orientationAndIds.Values, out avgOrientation)) {
						if(avgOrientation.Length > 1E-9) {
							// The division direction is the unit inverse of the mean outward
							// orientation.
							divisionPoints.Add(voxelId, avgOrientation.Divide(-1.0d * avgOrientation.Length));
						}
					}
				}
			}
			return divisionPoints;
		}

		/// <summery>
		/// Computes the mean value of an XYZ collection. Does not preserve order.
		/// </summery>
		private static bool ComputeMeanOrientation(IEnumerable<XYZ> list, out XYZ meanVec)
		{
			meanVec = null;
			if(list == null || list.Count() == 0) return false;
			meanVec = new XYZ(list.Average(dir => dir.X),
							  list.Average(dir => dir.Y),
							  list.Average(dir => dir.Z));
			return true;
		}

		/// <summary>
		/// Returns turning point pairs <bvid, segLength> such that bvid is in voxelLoop, 
		/// key of turningPoints, and segLength is the number of bounding voxel segments to the
		/// next on the *inside* voxel loop.
		/// </summary>
		private static IEnumerable<Tuple<int, int>> TraverseLoopTurnPointSegmentLengths(List<int> voxelLoop, Dictionary<int, XYZ> turningPoints)
		{
			if(voxelLoop == null || turningPoints == null || voxelLoop.Count < 2 || turningPoints.Count < 2) {
				return Enumerable.Empty<Tuple<int, int>>();
			}
			var turningPointIndices = from tuple in voxelLoop.Select((voxelId, index) => new { index, voxelId })
									  where turningPoints.ContainsKey(tuple.voxelId)
									  select tuple;
			if(turningPointIndices.Count() < 2) {
				return Enumerable.Empty<Tuple<int, int>>();
			}
			var afterFirstCollectionSelf = turningPointIndices.Skip(1).Concat(turningPointIndices.Take(1)); // Close the loop.
			// Each pair holds the loop index of a turning point and the number of steps to the
			// next one, wrapping around. For example, in a loop of 20 with turning points at 3 and
			// 15, the pairs are (3,12) and (15,8).
			return afterFirstCollectionSelf.Zip(turningPointIndices, (first, second) => Tuple.Create(second.index, 
							(first.index < second.index) ? (first.index - second.index + voxelLoop.Count) : (first.index - second.index)));
		}

		private static void WarnIfSpaceVoxelMismatch(IEnumerable<Space> spaces)
		{
			foreach(var space in spaces) {
				WarnIfSpaceVoxelMismatch(space);
			}
		}

		private static void WarnIfSpaceVoxelMismatch(Space space)
		{
			int numVoxels = space.NumVoxels;
			int actualVoxelsCount = space.VoxelIds.Count();
			if(numVoxels != actualVoxelsCount) {
				DebugMessage.Warn("Detected mismatch between a space's NumVoxels and its actual voxel count.", "Jordan Blake", "14/10/15");
			}
		}

		/// <summary>
		/// Dumps turning points as voxels.
		/// </summary>
		private static void DrawTurningPoints(IDictionary<int, XYZ> turningPoints)
		{
			foreach(var kvp in turningPoints) {
				int voxelId = kvp.Key;
				var direction = kvp.Value;
				VoxelDB.Instance.Connection.SetTurnPointVoxel(voxelId);
				VoxelDB.Instance.Connection.SetVoxelOrientation(voxelId, direction.X, direction.Y, direction.Z);
			}
		}

		// File-output routines provided here for 3d model debugging.
		private static void DumpToFile(string filePath, string content)
		{
			// The file is deleted before writing, so the output always starts empty.
			if(File.Exists(filePath)) { File.Delete(filePath); };
			File.WriteAllText(filePath, content);
		}
		private static string GenerateVoxelSpacesDump(VoxelizedBoundingSpace vbs, IEnumerable<Space> spaces, double offsetFactor = 1.0d)
		{
			StringBuilder sb = new StringBuilder();
			// The offset pushes each space away from the center of the bounding box by
			// offsetFactor times its centroid offset.
			var vbsRangeCenter = new XYZ(vbs.MaxXYZ);
			vbsRangeCenter.Add(vbs.MinXYZ);
			vbsRangeCenter.Divide(2.0d);
			for(int i = 0; i < spaces.Count(); ++i) {
				var space = spaces.ElementAt(i);
				var voxelsCenter = ComputeCentroidForVoxelSet(vbs, space.VoxelIds);
				var offsetVec = voxelsCenter.Subtract(vbsRangeCenter);
				offsetVec.Mult(offsetFactor);
				sb.Append(GenerateVoxelSpaceDump(vbs, space, offsetVec, i));
			}
			return sb.ToString();
		}
		private static string GenerateVoxelSetDump(VoxelizedBoundingSpace vbs, IEnumerable<int> spaceVoxelIds, XYZ offset, int categoryCode)
		{
			StringBuilder sb = new StringBuilder();
			foreach(var vid in spaceVoxelIds) {
				var center = new XYZ(vbs.Center(vid));
				if(offset != null) center.Add(offset);
				sb.AppendFormat("{0}, {1}, {2}, {3}\n", center.X, center.Y, center.Z, categoryCode);
			}
			return sb.ToString();
		}
		private static string GenerateVoxelSpaceDump(VoxelizedBoundingSpace vbs, Space space, XYZ offset, int categoryCode)
		{
			return GenerateVoxelSetDump(vbs, space.VoxelIds, offset, categoryCode);
		}
	}
}
