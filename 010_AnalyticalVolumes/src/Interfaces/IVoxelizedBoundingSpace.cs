using System.Collections.Generic;
using System.Collections.ObjectModel;
using AnalyticalVolumes.Geometry;

namespace AnalyticalVolumes.Interfaces
{
	/// <summary>
	/// IVoxelizedBoundingSpace is the public surface of a voxel grid over the model's bounding box:
	/// voxel ids and coordinates, neighbourhoods, bounding (annotated) voxels and the space id of each voxel.
	/// </summary>
	public interface IVoxelizedBoundingSpace
	{
		ReadOnlyCollection<UnitVector3D> BasisVectors { get; }

		int VoxelCountX { get; }
		int VoxelCountY { get; }
		int VoxelCountZ { get; }
		int VoxelCount { get; }
		int StrideX { get; }
		int StrideY { get; }
		int StrideZ { get; }

		XYZ MinXYZ { get; }
		XYZ MaxXYZ { get; }
		double VoxelSize { get; }

		IEnumerable<int> BoundingVoxelIds { get; }

		bool SetSpaceId(int voxelId, int spaceId, bool bReplace = false);
		int GetSpaceId(int voxelId);

		bool VoxelIsBounding(int voxelId, out ISet<int> annotations);
		bool VoxelIsBounding(int voxelId);
		void AddAnnotationToBoundingVoxel(int voxelId, int annotation, bool create, bool clearExisting);
		void AddOrientationToBoundingVoxel(int voxelId, int annotation, XYZ orientation);
		Dictionary<int, XYZ> GetOrientationsFromBoundingVoxel(int voxelId);

		int VoxelCoordinatesToId(int nX, int nY, int nZ);
		bool VoxelIdToVoxelCoordinates(int voxelId, ref Int3 anXYZ);
		int NextInDirection(int current, Direction dir);
		bool IsVoxelIdValid(int voxelId);
		bool AreVoxelCoordinatesValid(int coordX, int coordY, int coordZ);
		bool IsPointOutOfRange(XYZ point);
		int GetVoxelIdForPoint(double x, double y, double z);
		int GetVoxelIdForPoint(XYZ pt);
		XYZ MinCorner(int voxelId);
		XYZ Center(int id);

		List<int> Neighbors(int current, List<Direction> directions);
		List<int> Neighbors(int current);
		List<int> EdgeNeighbors(int current);
		List<int> FaceNeighbors(int current);
		List<int> VertexNeighbors(int current);
		List<int> FaceOrEdgeNeighbors(int current);
		bool IsHorizontallyExteriorFacingVoxel(int boundingVoxelId, int environmentSpaceId);

		string VoxelInfoAsString(int nVoxelId);

		bool VoxelBBoxIsValid(VoxelBoundingBox voxelBBox);
		VoxelBoundingBox GetBoundingBoxForVoxels(IEnumerable<int> voxelIds);
		HashSet<int> DetermineVoxelSet(VoxelPredicate voxelPred, VoxelBoundingBox voxelBBox = null);
		VoxelizedBoundingSpace.FaceConnectedComponents DetermineFaceConnectedComponents(VoxelPredicate voxelPred, VoxelBoundingBox voxelBBox = null);
		HashSet<int>[] GetFaceConnectedComponents(VoxelPredicate voxelPred, VoxelBoundingBox voxelBBox = null);
		Spaces ConvertFaceConnectedComponentsToSpaces(VoxelizedBoundingSpace.FaceConnectedComponents fcc, int environmentSpaceId);
		VoxelizedBoundingSpace.FaceConnectedComponents DivideOrderedConnectedVoxelSet(SortedSet<int> voxelIdSet, ConnectednessPredicate connPred);

		VoxelizedBoundingSpace CustomizedClone();
	}
}
