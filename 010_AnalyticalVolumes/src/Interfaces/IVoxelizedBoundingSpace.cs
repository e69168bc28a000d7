using System.Collections.Generic;
using System.Collections.ObjectModel;
using AnalyticalVolumes.Geometry;

namespace AnalyticalVolumes.Interfaces
{
	/// <summary>
	/// IVoxelizedBoundingSpace is the public surface of a voxel grid over the model's bounding box:
	/// voxel ids, neighbourhoods, bounding (annotated) voxels and the space id of each voxel.
	/// </summary>
	public interface IVoxelizedBoundingSpace
	{
		ReadOnlyCollection<UnitVector3D> BasisVectors { get; }

		int VoxelCount { get; }

		XYZ MinXYZ { get; }
		XYZ MaxXYZ { get; }
		double VoxelSize { get; }

		int GetSpaceId(int voxelId);

		bool VoxelIsBounding(int voxelId, out ISet<int> annotations);

		int NextInDirection(int current, Direction dir);
		bool IsVoxelIdValid(int voxelId);
		int GetVoxelIdForPoint(XYZ pt);

		List<int> Neighbors(int current);
	}
}
