using System;
using AnalyticalVolumes.Geometry;
using AnalyticalVolumes.Interfaces;
using AnalyticalVolumes.Visualizers;
namespace AnalyticalVolumes.Algorithms
{
	//******************************************************************************************************************************************
	// Finds the spaces spanned by a voxelized bounding space by treating it as a Disjoint Adjacency Set exactly once
	//******************************************************************************************************************************************
	public class FindSpacesAsDisjointSetsAlgorithm : ISpaceDetectionAlgorithm
	{
		public Spaces Spaces { get; private set; }

		
		public string Name { get { return "FindSpacesAsDisjointSetsAlgorithm"; } }


		public IStatistics Statistics { get; set; }

		public FindSpacesAsDisjointSetsAlgorithm()
		{
			Statistics = new MinStatistics();
		}

		
		/// <summary>
		/// A voxel is deep only if every face neighbour exists and none is bounding; a voxel on the
		/// grid edge never counts as deep.
		/// </summary>
		private bool IsDeepSpaceVoxel(VoxelizedBoundingSpace vbs, int voxelId)
		{
			foreach (Direction d in Directions.Faces)
			{
				int neighborId = vbs.NextInDirection(voxelId, d);

				// reached the end of the grid without encountering a bounding voxel
				if (VoxelizedBoundingSpace.InvalidVoxelId == neighborId)
				{
					return false;
				}

				// if the neighbor is not a space voxel, voxelId can not be a deep voxel
				if ( vbs.VoxelIsBounding(neighborId) )
				{
					return false;
				}
			}

			// none of the neighbors were bounding voxels, so voxelId is a deep voxel
			return true;
		}

		
		/// <summary>
		/// Builds one space per face-connected component of space voxels and reports as the
		/// environment space the component holding voxel (0,0,0). Returns false, leaving Spaces
		/// null, if the component search throws, an index or voxel id is inconsistent, or the
		/// origin voxel belongs to no component.
		/// </summary>
		public bool ComputeSpacesForModel(IModel iModel, bool bStoreVoxelIdsInSpaces, out int environmentSpaceId)
		{
			// Uninitialize the value of environmentSpaceId as it can be called multiple times.
			environmentSpaceId = Spaces.InvalidSpaceId;

			// this should never happen...
			if (Spaces != null)
			{
				DebugMessage.Warn("Something's fishy - ComputeSpacesForModel was called after spaces had already been computed. Please file a bug report.", "Dana Reed", "4/14/2014");
			}

			// wipe out any results from the prior call
			Spaces = null;

			// Access VBS as a concrete class because we want to access things like GetSpaceId which are intentionally restricted to our own implementation
			VoxelizedBoundingSpace vbs = iModel.VoxelizedBoundingSpace as VoxelizedBoundingSpace;

			// will need to have a table mapping voxel to space ids
			VoxelizedBoundingSpace.FaceConnectedComponents fccs = null;
			try
			{
				fccs = vbs.DetermineFaceConnectedComponents(VoxelPredicateFunctions.IsSpaceVoxel);
			}
			catch
			{
				return false;
			}

			// The component count is taken as the largest subset index plus one, so indices must
			// run from zero without gaps for the preallocation below to fit.
			int maxIndex = -1;
			foreach (ObjectInSubsetInfo objSubsetInfo in fccs.GetFaceConnectedComponentsEnumerator())
			{
				if (objSubsetInfo.SubsetIndex > maxIndex)
				{
					maxIndex = objSubsetInfo.SubsetIndex;
				}
			}

			// With no components at all, maxIndex stays -1 and numSpaces is 0, so the origin check
			// further down fails and the call returns false.
			int numSpaces = maxIndex + 1;

			// stats
			if (iModel.isDebugModeSet("AV_DumpVoxelModelStatistics"))
			{
				Statistics.Log(String.Format("{0}.Process called", Name));
				Statistics.Log(String.Format(" VBS dimensions: {0}*{1}*{2}={3} voxels", vbs.VoxelCountX, vbs.VoxelCountY, vbs.VoxelCountZ, vbs.VoxelCount));
				Statistics.Accumulate("Spaces found using DisjointSets", numSpaces);
			}

			// we aren't actually going to look for 'deep space', and lump it into one big space, we'll just always
			// make one space for each connected component.  the extra computation is not justified at this point.

			// preallocate all of the spaces
			Spaces spaces = new Spaces(numSpaces);

			// The voxel at the origin identifies the exterior space
			int zeroVoxelId = vbs.VoxelCoordinatesToId(0, 0, 0);
			
			// The Connected Component Index of the ZeroVoxel
			int subsetIndexOfZeroVoxel = -1;

			// Walk through the connected components and create a new space for each one
			foreach (ObjectInSubsetInfo objSubsetInfo in fccs.GetFaceConnectedComponentsEnumerator())
			{
				Space space = null;

				// The subset indices are sequential, so a new space is created the first time a subset index is reached.
				if (objSubsetInfo.SubsetIndex >= spaces.NumSpaces)
				{
					// NewSpace must yield an id equal to SubsetIndex; any mismatch would put
					// voxels in the wrong space, so the call aborts instead.
					space = spaces.NewSpace();
					if (spaces.NumSpaces != objSubsetInfo.SubsetIndex + 1)
					{
						DebugMessage.Warn("Inconsistency between newSpaceId and objSubsetInfo.SubsetIndex.", "Dana Reed", "4/22/2014");
						return false;
					}
				}
				else
				{
					space = spaces[objSubsetInfo.SubsetIndex];
				}
				int voxelId = objSubsetInfo.ObjIndex;
				if ( ! vbs.IsVoxelIdValid(voxelId) )
				{
					DebugMessage.Warn("Inconsistency: invalid voxel id objSubsetInfo.ObjIndex.", "Dana Reed", "4/22/2014");
					return false;
				}

				space.IncrementNumVoxels();
				if ( voxelId == zeroVoxelId )
				{
					subsetIndexOfZeroVoxel = objSubsetInfo.SubsetIndex;
				}

				// have the space mark the voxel... warn if the voxel already had a space id set... that would depend on node ordering in the originating algorithm, which could
				//   be imagined in certain edge cases... they would all be inside of each other... since it's an error to have two spaces overlap.
				bool ok = vbs.SetSpaceId(voxelId, space.Id, false);
				if ( ! ok )
				{
					DebugMessage.Warn("Voxel added to more than one space?", "Dana Reed", "4/25/2014");
				}

				if ( bStoreVoxelIdsInSpaces )
				{
					space.StoreVoxel(voxelId);
				}
			}

			// The origin voxel must be a space voxel; if it is bounding, no exterior space can be
			// found and the whole result is discarded.
			if ( -1 == subsetIndexOfZeroVoxel )
			{
				DebugMessage.Warn("Failed to find exterior space.", "Dana Reed", "4/25/2014");
				return false;
			}

			environmentSpaceId = spaces[subsetIndexOfZeroVoxel].Id;

			// stats
			if (iModel.isDebugModeSet("AV_DumpVoxelModelStatistics"))
			{
				Statistics.Accumulate("Spaces Reported", spaces.NumSpaces);
			}

			// store the results
			Spaces = spaces;

			// success
			return true;
		}		
    }
}
