using System;
using System.Collections;  // Non-generic collections
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AnalyticalVolumes.Interfaces;
using AnalyticalVolumes.Geometry;

namespace AnalyticalVolumes
{
    /// <summary>
    /// The enumerator class of VoxelsAlongLineCollection.
    /// </summary>
    public class VoxelsAlongLineEnumerator : System.Collections.IEnumerator
    {
        #region Constructors
        /// <summary>
        /// A parameterized constructor that accepts a IVoxelizedBoundingSpace vbs, a start point xyz and a direction unit vector3D as input. 
        /// </summary>
        /// <param name="vbs"> IVoxelizedBoundingSpace object as input. </param>
        /// <param name="startPoint"> the start point xyz. </param>
        /// <param name="direction"> the direction unit vector3D. </param>
        public VoxelsAlongLineEnumerator(IVoxelizedBoundingSpace vbs, XYZ startPoint, UnitVector3D direction)
        {
            _vbs = vbs;
            
            _startPoint = startPoint;

            InitialCalculations(startPoint, direction);
        }
        #endregion

        #region Public functions

        /// <summary>
        /// Implement this method based on class System.Collections.IEnumerator
        /// </summary>
        object System.Collections.IEnumerator.Current
        {
            get
            {
                // Returns the invalid id, boxed, before the first MoveNext, while the typed
                // Current throws instead.
                return _currentVoxelId;
            }
        }

        /// <summary>
        /// Implement this method based on class System.Collections.IEnumerator
        /// </summary>
        /// <returns> if there is a new voxel Id next the current voxel Id, the function will return true, otherwise return false.</returns>
        public bool MoveNext()
        {
            // The first call yields the voxel containing the start point. Later calls step to the
            // neighbour through whichever face the line crosses next.
            int nextVoxelId = VoxelizedBoundingSpace.InvalidVoxelId;
            if (VoxelizedBoundingSpace.InvalidVoxelId == _currentVoxelId)
            {
                //! It is the first time to call MoveNext() function.
                nextVoxelId = _vbs.GetVoxelIdForPoint(_startPoint);
            }
            else
            {
                // It is not the first time to call MoveNext() function. 
                // Calculate the next voxel Id based on the current voxel Id and the given line. 
                nextVoxelId = CalculateNextVoxelId();
            }

            // Enumeration stops at the first invalid id, such as when the line leaves the space.
            if (!_vbs.IsVoxelIdValid(nextVoxelId))
            {
                return false;
            }

            _currentVoxelId = nextVoxelId;

            return true;
        }        

        /// <summary>
        /// Implement this method based on class System.Collections.IEnumerator
        /// </summary>
        public void Reset()
        {
            _currentVoxelId = VoxelizedBoundingSpace.InvalidVoxelId;

            _moveDistance = 0;

            _remainDistances = null;

            // Needs _currentVoxelId already reset, because InitRemainDistances only creates the
            // array when the walk has not started.
            InitRemainDistances(_startPoint, _vbs.MinXYZ); 
        }

        /// <summary>
        /// Implement this getter based on class System.Collections.IEnumerator
        /// </summary>
        /// <returns> the current voxel's Id. </returns>
        public int Current
        {
            get
            {
                if (VoxelizedBoundingSpace.InvalidVoxelId == _currentVoxelId)
                {
                    throw new InvalidOperationException("Current voxel is invalid, please call MoveNext() function first.");
                }

                return _currentVoxelId;
            }
        }
        #endregion 

        #region Private functions

        /// <summary>
        /// Initialize some private variable values based on the given start point, the given direction and the corresponding IVoxelizedBoundingSpace object.
        /// </summary>
        /// <param name="startPoint"> the given start point. </param>
        /// <param name="direction"> the given direction. </param>
        private void InitialCalculations(XYZ startPoint, UnitVector3D direction)
        {
            if (_cosXYZ == null) {_cosXYZ = new double[3]; }
            ReadOnlyCollection<UnitVector3D> basisVectors = _vbs.BasisVectors;
            if (basisVectors == null || basisVectors.Count != 3 || basisVectors[0] == null || basisVectors[1] == null || basisVectors[2] == null)
	          {
                throw new InvalidOperationException( "basisVectors is invalid which may indicate _vbs.BasisVectors failed.");
          	}            
            // Each dot product is the direction's cosine against a grid axis and is used as the
            // per-axis rate of travel.
            _cosXYZ[0] = direction.DotProduct(basisVectors[0]);
            _cosXYZ[1] = direction.DotProduct(basisVectors[1]);
            _cosXYZ[2] = direction.DotProduct(basisVectors[2]);
            
            XYZ originXYZ = _vbs.MinXYZ;

            double dx = startPoint.X - originXYZ.X;
            double dy = startPoint.Y - originXYZ.Y;
            double dz = startPoint.Z - originXYZ.Z;

            // !!!!!!!
            // Note: In this version, if the given line is on one of the boundary planes, the voxelId is not defined. 
            // !!!!!!!
            if((MathUtils.AlmostOne(Math.Abs(_cosXYZ[0])) && (MathUtils.AlmostZero(dy % _vbs.VoxelSize) || MathUtils.AlmostZero(dz % _vbs.VoxelSize)))
                || (MathUtils.AlmostOne(Math.Abs(_cosXYZ[1])) && (MathUtils.AlmostZero(dx % _vbs.VoxelSize) || MathUtils.AlmostZero(dz % _vbs.VoxelSize)))
                || (MathUtils.AlmostOne(Math.Abs(_cosXYZ[2])) && (MathUtils.AlmostZero(dx % _vbs.VoxelSize) || MathUtils.AlmostZero(dy % _vbs.VoxelSize))))
            {
                throw new InvalidOperationException("The given line is on one of the Voxel boundary planes. The voxelId is not defined in this case!");
            }
        
            ComputeSpacings(_cosXYZ);

            InitRemainDistances(startPoint, originXYZ);

            _maxDistance = ComputeMaxDistance(startPoint);
        }

        /// <summary>
        /// Compute the distance between two nearest planes including one of the XY, XZ or YZ plane, which are all parallel to the face of the
        /// Voxel along the given line.
        /// </summary>
        /// <param name="_cosXYZ"> cosine values for the given vector along X,Y,Z direction, respectively. </param>
        private void ComputeSpacings(double[] _cosXYZ)
        {
            if (_cosXYZ == null || 3 != _cosXYZ.Count() )
            {
                throw new ArgumentException("ComputeSpacings in VoxelsAlongLineEnumerator has Invalid input(s).");
            }

            if (_spacings == null)
            {
                _spacings = new double[3];
            }

            for (int i = 0; i < 3; i++)
            {
                // Distance along the line between consecutive grid planes on this axis. For voxel
                // size 2 and cosine 0.5 it is 4. An axis the line never crosses gets infinity.
                _spacings[i] = MathUtils.AlmostZero(_cosXYZ[i]) ? double.PositiveInfinity : Math.Abs(_vbs.VoxelSize / _cosXYZ[i]);
            }
        }

        /// <summary>
        /// Initialize the remaining distance(s) between the given start point and the nearest plane(s) including one of XY, XZ or YZ planes, which are all parallel to the 
        /// face of the Voxel along the given line.
        /// </summary>
        /// <param name="startPoint"> the given start point of the given line. </param>
        /// <param name="originXYZ"> the origin point of the IVoxelizedBoundingSpace object which contains the given start point. </param>
        private void InitRemainDistances(XYZ startPoint, XYZ originXYZ)
        {
            if (_cosXYZ == null || 3 != _cosXYZ.Count())
            {
                throw new ArgumentException("InitRemainDistances in VoxelsAlongLineEnumerator has Invalid input(s).");
            }

            double voxelSize = _vbs.VoxelSize;

            if (_remainDistances == null)
            {
                if (VoxelizedBoundingSpace.InvalidVoxelId == _currentVoxelId)
                {
                    //! If it is the first time to call this function, instantiate the _remainDistances array and initialize its every item as double.PositiveInfinity. 
                    _remainDistances = new double[] { double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity };
                }
                else
                {
                    throw new InvalidOperationException("_remainDistances should have been instantiated already. It implies something wrong in previous calculations.");
                }
            }

            if (!MathUtils.AlmostZero(_cosXYZ[0]))
            {
                // Distance along the line to the first grid plane ahead on this axis. For example,
                // offset 3.5 with size 2, heading +X, gives the plane at 4, so it is 0.5 divided
                // by the cosine.
                _remainDistances[0] = Math.Abs((GetNextGridLineValue(startPoint.X, originXYZ.X, voxelSize, _cosXYZ[0]) - (startPoint.X - originXYZ.X)) / _cosXYZ[0]);
            }

            if (!MathUtils.AlmostZero(_cosXYZ[1]))
	        {
                _remainDistances[1] = Math.Abs((GetNextGridLineValue(startPoint.Y, originXYZ.Y, voxelSize, _cosXYZ[1]) - (startPoint.Y - originXYZ.Y)) / _cosXYZ[1]);
            }

            if (!MathUtils.AlmostZero(_cosXYZ[2]))
            {
                _remainDistances[2] = Math.Abs((GetNextGridLineValue(startPoint.Z, originXYZ.Z, voxelSize, _cosXYZ[2]) - (startPoint.Z - originXYZ.Z)) / _cosXYZ[2]);
            }
        }

        /// <summary>
        /// Get the next grid line value base on the given information including current position value, origin position value, grid size and direction value.
        /// </summary>
        /// <param name="current"> the current position value. </param>
        /// <param name="originValue"> the origin position value. </param>
        /// <param name="gridSize"> the grid size value. </param>
        /// <param name="dirValue"> the direction value. </param>
        /// <returns> the next grid line value along the given line under X, Y or Z coordinate. </returns>
        private double GetNextGridLineValue(double current, double originValue, double gridSize, double dirValue)
        {
            if (MathUtils.AlmostZero(dirValue))
            {
                throw new ArgumentException("A zero dirValue is passed to GetNextGridLineValue function.");
            }

            // The plane above the containing voxel is used when moving in the positive direction
            // and Floor when moving negative. A point already on a plane moving negative returns
            // that same plane, giving a distance of zero.
            return dirValue > 0 ? (Math.Floor((current - originValue) / gridSize) + 1) * gridSize
                                : Math.Floor((current - originValue) / gridSize) * gridSize;
        }

        /// <summary>
        /// Compute the maximum distance after which the given line will stop intersecting with the IVoxelizedBoundingSpace.
        /// </summary>
        private double ComputeMaxDistance(XYZ startPoint)
        {
            double maxDist = double.PositiveInfinity;
            if (!MathUtils.AlmostZero(_cosXYZ[0]))
            {
                // The smallest per-axis distance to the far boundary is where the line leaves the
                // box.
                maxDist = Math.Abs((startPoint.X - ((_cosXYZ[0] > 0) ? _vbs.MaxXYZ.X : _vbs.MinXYZ.X)) / _cosXYZ[0]);
            }
            if (!MathUtils.AlmostZero(_cosXYZ[1]))
            {
                maxDist = Math.Min(maxDist, Math.Abs((startPoint.Y - ((_cosXYZ[1] > 0) ? _vbs.MaxXYZ.Y : _vbs.MinXYZ.Y)) / _cosXYZ[1]));
            }
            if (!MathUtils.AlmostZero(_cosXYZ[2]))
            {
                maxDist = Math.Min(maxDist, Math.Abs((startPoint.Z - ((_cosXYZ[2] > 0) ? _vbs.MaxXYZ.Z : _vbs.MinXYZ.Z)) / _cosXYZ[2]));
            }

            return maxDist;
        }

        /// <summary>
        /// Calculate the next voxel Id for the given line based on the remaining distances and the position spacings between voxel faces intersecting with the line.
        /// </summary>
        /// <returns> the next voxel Id.</returns>
        private int CalculateNextVoxelId()
        {
            if (_moveDirection == null)
            {
                _moveDirection = new Direction(Move.S, Move.S, Move.S);
            }
            else
            {
                _moveDirection.Init(Move.S, Move.S, Move.S);
            }

            double minDist = MinAmong3Doubles(_remainDistances[0], _remainDistances[1], _remainDistances[2]);
            if (double.IsInfinity(minDist))
            {
                throw new InvalidOperationException("Invalid (infinity) _remainDistances which implies something wrong in InitialCalculations function.");
            }

            _moveDistance += minDist;
            // A small tolerance lets a step that lands exactly on the exit face still count.
            if ((_moveDistance - _maxDistance) > MathUtils.DOUBLE_EPS)
            {
                return VoxelizedBoundingSpace.InvalidVoxelId;
            }

            // Every axis whose plane is hit at the same distance moves together, so a line through
            // an edge or corner steps diagonally.
            for (int i = 0; i < 3; i++)
            {
                if (!double.IsInfinity(_remainDistances[i]))
                {
                    // The crossed axis restarts with a full spacing, and the other axes use up
                    // minDist of their remaining distance.
                    if (MathUtils.AlmostEqual(_remainDistances[i], minDist))
                    {
                        _moveDirection.SetValue(i, (_cosXYZ[i] < 0) ? Move.B : Move.F);
                        _remainDistances[i] = _spacings[i];
                    }
                    else
                    {
                        _remainDistances[i] -= minDist;
                    }
                }
            }

            return _vbs.NextInDirection(_currentVoxelId, _moveDirection);
        }
    
        /// <summary>
        /// Compute the minimum value from three given double values.
        /// </summary>
        /// <param name="d1"> the 1st double value. </param>
        /// <param name="d2"> the 2nd double value. </param>
        /// <param name="d3"> the 3rd double value. </param>
        /// <returns> the minimum value among given 1st, 2nd and 3rd double values.</returns>
        private double MinAmong3Doubles(double d1, double d2, double d3)
        {
            return Math.Min(Math.Min(d1, d2), d3);
        }      
        #endregion

        #region Private members

        /// <summary>
        /// An IVoxelizedBoundingSpace object.
        /// </summary>
        private IVoxelizedBoundingSpace _vbs;

        /// <summary>
        /// The start point.
        /// </summary>
        private XYZ _startPoint;

        /// <summary>
        /// The distance between two nearest planes including one of the XY, XZ or YZ plane, which are all parallel to the face of the Voxel along the given line.
        /// </summary>
        private double[] _spacings;

        /// <summary>
        /// The remaining distances between the given start point and the nearest plane(s) including one of XY, XZ or YZ planes, which are all parallel to the face of the
        /// Voxel along the given line.
        /// </summary>
        private double[] _remainDistances;

        /// <summary>
        /// The total move distance.
        /// </summary>
        private double _moveDistance;

        /// <summary>
        /// The maximum distance after which the given line will stop intersecting with the IVoxelizedBoundingSpace.
        /// </summary>
        private double _maxDistance;

        /// <summary>
        /// The cosine values for the given vector along X,Y,Z direction, respectively.
        /// </summary>
        private double[] _cosXYZ;

        /// <summary>
        /// The direction for a move.
        /// </summary>
        private Direction _moveDirection;

        /// <summary>
        /// The current voxel Id during a calculation process.
        /// </summary>
        private int _currentVoxelId = VoxelizedBoundingSpace.InvalidVoxelId;
        #endregion
    }
}
