namespace AnalyticalVolumes
{
	/// <summary>
	/// Decides whether two voxels are connected.
	/// </summary>
	public delegate bool ConnectednessPredicate(int voxelId, int adjacentVoxelId);

	/// <summary>
	/// Decides whether a voxel of a voxelized bounding space satisfies a condition.
	/// </summary>
	public delegate bool VoxelPredicate(VoxelizedBoundingSpace vbs, int voxelId);
}
