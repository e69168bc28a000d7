/*
 * Holds a set of voxel ids tied to a voxelized bounding space and hands neighbour queries to that
 * space. The two-argument constructor keeps the caller's set itself, so Add and Remove change that
 * set too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnalyticalVolumes.Interfaces;

namespace AnalyticalVolumes
{
    /// <summary>
    /// Description of a set of voxels.
    /// </summary>
    public class Voxels
    {
        public HashSet<int> VoxelIds { get; internal set; }      // Public just for testing; should really be internal.

        public Voxels(IVoxelizedBoundingSpace vbs, HashSet<int> voxelIds)
        {
            VoxelIds = voxelIds;
            _vbs = vbs;
        }

        public Voxels(IVoxelizedBoundingSpace vbs)
        {
            VoxelIds = new HashSet<int>();
            _vbs = vbs;
        }

        public void Add(int voxelId)
        {
            // Adding an id already present leaves the set unchanged.
            if (!VoxelIds.Contains(voxelId))
            {
                VoxelIds.Add(voxelId);
            }
        }

        public void Remove(int voxelId)
        {
            // Removing an absent id does nothing.
            VoxelIds.Remove(voxelId);
        }

        public List<int> Neighbors(int current)
        {
            return _vbs.Neighbors(current);
        }

        private IVoxelizedBoundingSpace _vbs;
    }
}
