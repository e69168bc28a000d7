using AnalyticalVolumes.Geometry;
using AnalyticalVolumes.Interfaces;
using System;
using System.Collections;

namespace AnalyticalVolumes
{
    /// <summary>
    /// A collection class that can get voxels along the given line.
    /// </summary>
    public class VoxelsAlongLineCollection : IEnumerable
    {
        #region Constructors
        /// <summary>
        /// A parameterized constructor that accepts a IVoxelizedBoundingSpace object, a startpoint xyz and a
        /// direction unit vector3D as input.
        /// </summary>
        /// <param name="vbs">a IVoxelizedBoundingSpace object</param>
        /// <param name="startPoint">the given start point xyz</param>
        /// <param name="direction">the given direction unit vector3D</param>
        public VoxelsAlongLineCollection(IVoxelizedBoundingSpace vbs, XYZ startPoint, UnitVector3D direction)
        {
            if (vbs == null || startPoint == null || direction == null)
            {
                throw new ArgumentNullException("VoxelsAlongLineCollection constructor has Invalid input(s).");
            }

            // A zero or near-zero voxel size would make the spacing division blow up in the
            // enumerator.
            if (vbs.VoxelSize < MathUtils.DOUBLE_EPS)
            {
                throw new ArgumentException("VoxelSize should be greater than zero.");
            }

            _vbs = vbs;

            _startPoint = startPoint;

            _direction = direction;
        }


        #endregion

        #region Public methods

        #region IEnumerable methods
        /// <summary>
        /// Each call returns a new enumerator with its own walk state. This public overload also
        /// lets foreach avoid the non-generic interface.
        /// </summary>
        public VoxelsAlongLineEnumerator GetEnumerator()
        {
            return new VoxelsAlongLineEnumerator(_vbs, _startPoint, _direction);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        #endregion Public methods

        #region Private members

        /// <summary>
        /// An IVoxelizedBoundingSpace object as space
        /// </summary>
        private IVoxelizedBoundingSpace _vbs;

        /// <summary>
        /// The start point
        /// </summary>
        private XYZ _startPoint;

        /// <summary>
        /// The direction
        /// </summary>
        private UnitVector3D _direction;

        #endregion Private members
    }
}
