using System;
using System.Collections.Generic;

namespace AnalyticalVolumes
{
    /// <summary>
    /// Debug voxel store. A Model connects it when it is built and disposes it at the end of
    /// EndImport; in between the model and the zoning algorithms write the grid and the voxels
    /// they want to look at (exterior bounding voxels per z level, turning points and their
    /// orientations) into the current connection.
    /// </summary>
    public sealed class VoxelDB : IDisposable
    {
        private static readonly VoxelDB _instance = new VoxelDB();

        public static VoxelDB Instance { get { return _instance; } }

        /// <summary>
        /// The connection opened by the last Connect call; none after Dispose.
        /// </summary>
        public VoxelDBConnection Connection { get; private set; }

        private VoxelDB()
        {
        }

        /// <summary>
        /// Opens a new, empty store; anything recorded through an earlier connection is dropped.
        /// </summary>
        public void Connect()
        {
            Connection = new VoxelDBConnection();
        }

        public void Dispose()
        {
            Connection = null;
        }
    }

    /// <summary>
    /// One open session of the debug voxel store, kept in memory.
    /// </summary>
    public sealed class VoxelDBConnection
    {
        private double[] _boundingSpace;
        private readonly HashSet<int> _exteriorBoundingVoxels = new HashSet<int>();
        private readonly HashSet<int> _turnPointVoxels = new HashSet<int>();
        private readonly Dictionary<int, double[]> _voxelOrientations = new Dictionary<int, double[]>();
        // Each marker is stored with the number of exterior voxels recorded before it, so it
        // separates the voxels into groups (e.g. z levels).
        private readonly List<KeyValuePair<string, int>> _markers = new List<KeyValuePair<string, int>>();

        public void SetVoxelizedBoundingSpace(double minX, double minY, double minZ, double maxX, double maxY, double maxZ, double voxelSize)
        {
            _boundingSpace = new double[] { minX, minY, minZ, maxX, maxY, maxZ, voxelSize };
        }

        public void SetExteriorBoundingVoxel(int voxelId)
        {
            _exteriorBoundingVoxels.Add(voxelId);
        }

        public void PlaceMarker(string name)
        {
            _markers.Add(new KeyValuePair<string, int>(name, _exteriorBoundingVoxels.Count));
        }

        public void SetTurnPointVoxel(int voxelId)
        {
            _turnPointVoxels.Add(voxelId);
        }

        public void SetVoxelOrientation(int voxelId, double x, double y, double z)
        {
            _voxelOrientations[voxelId] = new double[] { x, y, z };
        }
    }
}
