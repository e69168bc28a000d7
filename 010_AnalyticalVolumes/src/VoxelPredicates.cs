using System;
using System.Collections.Generic;
using System.Linq;

namespace AnalyticalVolumes
{
    /// <summary>
    /// Some functions to use as input in ComputeBoundingVoxelsAndSpaces(...)
    /// </summary>
    public class VoxelPredicateFunctions
    {
        public static bool IsSpaceVoxel(VoxelizedBoundingSpace vbs, int voxelId)
        {
            // Any voxel that is not bounding counts as a space voxel.
            return !vbs.VoxelIsBounding(voxelId);
        }
    }

    /// <summary>
    /// 3 int struc that could be used as a 3D vector or point
    /// </summary>
    public struct Int3
    {
        private int _x;
        private int _y;
        private int _z;

        public int X { get { return _x; } set { _x = value; } }
        public int Y { get { return _y; } set { _y = value; } }
        public int Z { get { return _z; } set { _z = value; } }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xx">The x value</param>
        /// <param name="yy">The y value</param>
        /// <param name="zz">The z value</param>
        public Int3(int xx, int yy, int zz)
        {
            _x = xx; _y = yy; _z = zz;
        }

        public Int3(Int3 other)
        {
            _x = other.X; _y = other.Y; _z = other.Z;
        }

        /// <summary>
        /// Index 0 is X and 1 is Y. On get, any other index reads Z; on set, indexes other than 0
        /// to 2 are ignored.
        /// </summary>
        public int this[int ii]
        {
            get
            {
                if (ii == 0)
                    return X;
                if (ii == 1)
                    return Y;
                return Z;
            }
            set
            {
                if (ii == 0)
                    X = value;
                else if (ii == 1)
                    Y = value;
                 else if (ii == 2)
                        Z = value;
            }
        }

        /// <summary>
        /// Negates -- makes negative -- the values of the current instance.
        /// </summary>
        /// <returns>A reference to the negated values of the current instance</returns>
        public Int3 Negate() 
        { 
            // Returns a new value and leaves this instance unchanged.
            return new Int3(-X, -Y, -Z); 
        }
    }

    /// <summary>
    /// Provides the negation of a voxel predicate.
    /// Delegates are sealed, so we can't inherit from them; this class wraps one instead.
    /// </summary>
    public class VoxelPredicateNegation
    {
        private VoxelPredicate _voxelPredicate;

        public VoxelPredicateNegation(VoxelPredicate voxelPredicate)
        {
            _voxelPredicate = voxelPredicate;
        }

        public bool GetNegation(VoxelizedBoundingSpace vbs, int voxelId)
        {
            // The wrapped predicate is called each time, so its result is never cached.
            return !_voxelPredicate(vbs, voxelId);
        }
    }

    /// <summary>
    /// A class to test whether or not a specific voxelId is in a specified set.  This is used
    /// as a predicate for computing spaces.
    /// </summary>
    public class VoxelIdIsInSet
    {
        /// <summary>
        /// Only a reference is held, so later changes to the caller's collection show in the
        /// results.
        /// </summary>
        private IEnumerable<int> _voxelIds;

        public VoxelIdIsInSet(IEnumerable<int> voxelIdsOfInterest)
        {
            _voxelIds = voxelIdsOfInterest;
        }

        public void Set(IEnumerable<int> voxelIdsOfInterest)
        {
            _voxelIds = voxelIdsOfInterest;
        }

        /// <summary>
        /// Returns whether or not a specified voxel id is in the set.
        /// </summary>
        /// <param name="vbs">
        /// Unused in this method.  Defines the location where this method is being called.
        /// </param>
        /// <param name="voxelId">The voxel id of interest</param>
        /// <returns>Whether or not the voxel id is in the set.</returns>
        public bool IsVoxelInSet(VoxelizedBoundingSpace vbs, int voxelId)
        {
            if (_voxelIds == null)
            {
                DebugMessage.Warn("Unexpectedly the set of voxel ids is null", "Alex Reed", "05/08/2012");
                return false;
            }
            // For a plain IEnumerable, Contains scans in order, so lookup time depends on the
            // collection type.
            return _voxelIds.Contains(voxelId);
        }
    }

    /// <summary>
    /// A class for converting between voxel ids and sets of three voxel coordinates.
    /// It can also convert id to an offset of the id based on a three voxel coordinate translation vector.
    /// </summary>
    public class VoxelCoordinatizer
    {
        public static readonly int InvalidVoxelId = -1;

        private int _numVoxelsX;
        private int _numVoxelsY;
        private int _numVoxelsZ;
        /// <summary>
        /// X is the fastest-running axis; its stride is always 1.
        /// </summary>
        private int _strideX = 1;
        private int _strideY;
        private int _strideZ;
        private int _totalNumVoxels;

        private bool _isValid = false;

        public int VoxelCountX { get { return _numVoxelsX; } }
        public int VoxelCountY { get { return _numVoxelsY; } }
        public int VoxelCountZ { get { return _numVoxelsZ; } }
        public int VoxelCount { get { return _totalNumVoxels; } }
        public int StrideX { get { return _strideX; } }
        public int StrideY { get { return _strideY; } }
        public int StrideZ { get { return _strideZ; } }

        public bool IsValid() { return _isValid; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="numVoxelsX">The number of voxels along the X axis</param>
        /// <param name="numVoxelsY">The number of voxels along the Y axis</param>
        /// <param name="numVoxelsZ">The number of voxels along the Z axis</param>
        public VoxelCoordinatizer(int numVoxelsX, int numVoxelsY, int numVoxelsZ)
        {
            _isValid = false;

            // Any axis count of zero or less leaves the coordinatizer invalid, with zero counts;
            // no id or coordinate then passes validation.
            if (numVoxelsX <= 0 || numVoxelsY <= 0 || numVoxelsZ <= 0)
            {
                DebugMessage.Warn("Invalid input for VoxelCoordinatizer constructor.", "Alex Reed", "10/23/2012");
                _numVoxelsX = _numVoxelsY = _numVoxelsZ = _totalNumVoxels = 0;
            }
            else
            {
                _numVoxelsX = numVoxelsX;
                _numVoxelsY = numVoxelsY;
                _numVoxelsZ = numVoxelsZ;
                // The product is not checked for overflow, so large grids can wrap around.
                _totalNumVoxels = _numVoxelsX * _numVoxelsY * _numVoxelsZ;

                _strideX = 1;
                // Row-major strides: for a 4 x 3 x 2 grid, StrideY is 4 and StrideZ is 12.
                _strideY = numVoxelsX * _strideX;
                _strideZ = numVoxelsY * _strideY;

                _isValid = true;
            }
        }

        public bool IsVoxelIdValid(int voxelId)
        {
            return ((0 <= voxelId) && (voxelId < _totalNumVoxels));
        }

        public bool AreVoxelCoordinatesValid(int voxelCoordX, int voxelCoordY, int voxelCoordZ)
        {
            return 0 <= voxelCoordX && voxelCoordX < _numVoxelsX &&
                   0 <= voxelCoordY && voxelCoordY < _numVoxelsY &&
                   0 <= voxelCoordZ && voxelCoordZ < _numVoxelsZ;
        }

        /// <summary>
        /// Convert a set of voxel coordinates to the voxel id.
        /// If the voxel coordinates are invalid or the coordinatizer is invalid it returns InvalidVoxelId
        /// </summary>
        /// <param name="nX">In: the x voxel coordinate</param>
        /// <param name="nY">In: the y voxel coordinate</param>
        /// <param name="nZ">In: the z voxel coordinate</param>
        /// <returns>Returns InvalidVoxelId (a named constant) when the specified coordinates are invalid.</returns>
        public int VoxelCoordinatesToId(int nX, int nY, int nZ)
        {
            if (!_isValid || !AreVoxelCoordinatesValid(nX, nY, nZ))
            {
                return InvalidVoxelId;
            }

            // For a 4 x 3 x 2 grid, coordinates (1, 2, 1) give 1 + 2*4 + 1*12 = 21.
            return nX * _strideX + nY * _strideY + nZ * _strideZ;
        }

        /// <summary>
        /// Convert a voxel id to voxel coordinates.
        /// If either the coordinatizer is invalid or the voxelId is invalid, then it sets the
        /// output coordinates to -1 and returns false.
        /// </summary>
        /// <param name="voxelId">In: The voxel Id</param>
        /// <param name="coord">Out: the voxel coordinates</param>
        /// <returns>
        /// Returns true when the input coordinatizer is valid and the input voxelId is valid.
        /// Returns false when the input coordinatizer is invalid or the input voxelId is invalid.
        /// </returns>
        public bool VoxelIdToVoxelCoordinates(int voxelId, ref Int3 coord)
        {
            if (!_isValid || !IsVoxelIdValid(voxelId))
            {
                coord.X = coord.Y = coord.Z = -1;
                return false;
            }

            // Peels axes from largest stride to smallest: with strides 4 and 12, id 21 gives Z =
            // 1, remainder 9; then Y = 2, remainder 1; so X = 1.
            int remainder;

            int tmpZ;
            int tmpY;
            int tmpX;

            // Compute the z coordinate
            tmpZ = Math.DivRem(voxelId, _strideZ, out remainder);
            // Now the stride z component has been removed

            // Compute the y coordinate
            tmpY = Math.DivRem(remainder, _strideY, out remainder);
            // Now the stride y component has been removed

            // Finally the x coordinate remains
            tmpX = remainder;

            coord.Z = tmpZ;
            coord.Y = tmpY;
            coord.X = tmpX;

            return true;
        }

        /// <summary>
        /// Convert a voxel id to a voxel coordinates with an offset.
        /// </summary>
        /// <param name="targetCoordinatizer">In: the target VoxelCoordinatizer</param>
        /// <param name="voxelId">In: The voxel id</param>
        /// <param name="offset">In: the three voxel coordinate offset</param>
        /// <param name="validate">In: Bool to indicate whether to do further validation</param>
        /// <returns>Returns the computed voxel id or InvalidVoxelId when and error occurs</returns>
        public int ComputeOffsetVoxelId(VoxelCoordinatizer targetCoordinatizer, int voxelId, Int3 offset, bool validate)
        {
            // Coordinates come from this grid, but the id is built in the target grid, so this
            // converts between grids of different sizes.
            Int3 coordinates = new Int3();
            if (!VoxelIdToVoxelCoordinates(voxelId, ref coordinates))
            {
                DebugMessage.Warn("Error in ConvertVoxelIdToBBoxVoxelId: cannot get voxel coordinates.", "Alex Reed", "10/22/2012");
                return InvalidVoxelId;
            }

            int newX = coordinates.X + offset.X;
            int newY = coordinates.Y + offset.Y;
            int newZ = coordinates.Z + offset.Z;

            // When validate is set, the shifted coordinates are checked against this grid. Either
            // way, VoxelCoordinatesToId checks them against the target grid and returns
            // InvalidVoxelId if they fall outside it.
            if (validate && !AreVoxelCoordinatesValid(newX, newY, newZ))
            {
                return InvalidVoxelId;
            }

            return targetCoordinatizer.VoxelCoordinatesToId(newX, newY, newZ);
        }
    }

    /// <summary>
    /// A class for converting voxel ids in the VBS space into voxel ids in a VBS bounding box.
    /// </summary>
    public class VoxelIdConverterForBBox
    {
        private VoxelCoordinatizer _vbsCoordinatizer;
        private VoxelCoordinatizer _voxelBBoxCoordinatizer;

        private Int3 _bboxMinVoxelCoords;

        private bool _isValid;

        /// <summary>
        /// Default constructor.
        /// It creates an invalid bounding box.
        /// I.e., IsVoxelIdValid will return false for all voxel ids.
        /// </summary>
        public VoxelIdConverterForBBox()
        {
            // The coordinatizers stay null, but every convert call checks _isValid first, so they
            // are never used.
            _isValid = false;
            _bboxMinVoxelCoords = new Int3();
            _bboxMinVoxelCoords.X = _bboxMinVoxelCoords.Y = _bboxMinVoxelCoords.Z = 0;
        }

        /// <summary>
        /// Constructor.  Initialize the voxel to voxel bounding box id converter.
        /// This class converts voxel ids in the voxelized bounding space --
        /// which consist of a uniform grid of cubical voxels -- to voxel ids
        /// in a bounding box of voxels that is a subset of the voxelized space.
        /// </summary>
        /// <param name="vbsVoxelCountX">The number of voxels along the X axis in the VBS space.</param>
        /// <param name="vbsVoxelCountY">The number of voxels along the Y axis in the VBS space.</param>
        /// <param name="vbsVoxelCountZ">The number of voxels along the Z axis in the VBS space.</param>
        /// <param name="bboxMinVoxelCoords">
        /// The three voxel coordinates indicating the location of the minimum voxel id in the bounding box.
        /// </param>
        /// <param name="bboxVoxelCountX">The number of voxels along the X axis in the bounding box.</param>
        /// <param name="bboxVoxelCountY">The number of voxels along the Y axis in the bounding box.</param>
        /// <param name="bboxVoxelCountZ">The number of voxels along the Z axis in the bounding box.</param>
        public VoxelIdConverterForBBox(int vbsVoxelCountX, int vbsVoxelCountY, int vbsVoxelCountZ,
            Int3 bboxMinVoxelCoords, int bboxVoxelCountX, int bboxVoxelCountY, int bboxVoxelCountZ)
        {
            _isValid = false; // until/unless we successfully initialize

            //
            // Parameter input validation
            //
            if (vbsVoxelCountX <= 0 || vbsVoxelCountY <= 0 || vbsVoxelCountZ <= 0 ||
                bboxVoxelCountX <= 0 || bboxVoxelCountY <= 0 || bboxVoxelCountZ <= 0 ||
                bboxMinVoxelCoords.X < 0 || bboxMinVoxelCoords.Y < 0 || bboxMinVoxelCoords.Z < 0 ||
                bboxMinVoxelCoords.X + bboxVoxelCountX > vbsVoxelCountX ||
                bboxMinVoxelCoords.Y + bboxVoxelCountY > vbsVoxelCountY ||
                bboxMinVoxelCoords.Z + bboxVoxelCountZ > vbsVoxelCountZ)
            {
                DebugMessage.Warn("Invalid input for VoxelIdConverterForBBox constructor.", "Alex Reed", "10/22/2012");
            }
            else
            {
                _vbsCoordinatizer = new VoxelCoordinatizer(vbsVoxelCountX, vbsVoxelCountY, vbsVoxelCountZ);
                _voxelBBoxCoordinatizer = new VoxelCoordinatizer(bboxVoxelCountX, bboxVoxelCountY, bboxVoxelCountZ);
                _bboxMinVoxelCoords = bboxMinVoxelCoords;

                _isValid = true;
            }
        }

        public bool IsValid() { return this._isValid; }


        /// <summary>
        /// Convert a voxel id in the VBS voxel space to a voxel id in the bounding box voxel space.
        /// </summary>
        /// <param name="voxelId">The voxel id in the VBS space</param>
        /// <returns>Returns the correspond voxel id in the bounding box voxel space.</returns>
        public int ConvertVoxelIdToBBoxVoxelId(int voxelId)
        {
            if (!_isValid || !_vbsCoordinatizer.IsVoxelIdValid(voxelId))
            {
                DebugMessage.Warn("Invalid input for VoxelIdConverterForBBox::ConvertVoxelIdToBBoxVoxelId", "Alex Reed", "10/22/2012");
                return VoxelCoordinatizer.InvalidVoxelId;
            }

            // Subtracting the box minimum moves a grid voxel into box coordinates. Voxels outside
            // the box come back as InvalidVoxelId from the box grid's own check.
            Int3 newOffset = _bboxMinVoxelCoords.Negate();
            return _vbsCoordinatizer.ComputeOffsetVoxelId(_voxelBBoxCoordinatizer, voxelId, newOffset, false);
        }

        /// <summary>
        /// Convert a voxel id in the bounding box voxel space to a voxel id in the VBS voxel space.
        /// </summary>
        /// <param name="bboxVoxelId">The voxel id in the bounding box voxel space.</param>
        /// <returns>Returns the correspond voxel id in the VBS voxel space.</returns>
        public int ConvertBBoxVoxelIdToVoxelId(int bboxVoxelId)
        {
            if (!_isValid || !_voxelBBoxCoordinatizer.IsVoxelIdValid(bboxVoxelId))
            {
                DebugMessage.Warn("Invalid input for VoxelIdConverterForBBox::ConvertBBoxVoxelIdToVoxelId", "Alex Reed", "10/22/2012");
                return VoxelCoordinatizer.InvalidVoxelId;
            }

            // Adding the box minimum maps box coordinates back to grid coordinates. The result
            // always lies in the grid, because the constructor checked that the box fits.
            return _voxelBBoxCoordinatizer.ComputeOffsetVoxelId(_vbsCoordinatizer, bboxVoxelId, _bboxMinVoxelCoords, false);
        }
    }

    /// <summary>
    /// A class for defining an axis-aligned bounding box (AABB) of voxels in the VBS.
    /// This class also provides limited support for incrementally sizing or resizing the bounding box.
    /// </summary>
    public class VoxelBoundingBox
    {
        /// <summary>
        /// Both corners are inclusive; min greater than max on any axis marks the box empty.
        /// </summary>
        Int3 _minCoord;
        Int3 _maxCoord;

        /// <summary>
        /// Constructor -- creates an empty bounding box
        /// </summary>
        public VoxelBoundingBox()
        {
            this.MakeEmpty();
        }

        /// <summary>
        /// Set the bounding box minimum and maximum voxel coordinates.
        /// </summary>
        /// <param name="minVoxel">The minimum voxel coordinates of the bounding box</param>
        /// <param name="maxVoxel">The maximum voxel coordinates of the bounding box</param>
        /// <returns>Returns true if the input parameters are valid.</returns>
        public bool Set(Int3 minVoxel, Int3 maxVoxel)
        {
            // The corners are not checked, so passing min greater than max leaves the box empty.
            _minCoord = minVoxel;
            _maxCoord = maxVoxel;

            return true;
        }

        /// <summary>
        /// Make the bounding box empty.  Useful for a user to repeatedly create and test the size of the box.
        /// </summary>
        public void MakeEmpty()
        {
            _minCoord = new Int3(0, 0, 0);
            // Max is below min on every axis, so IsEmpty is true and each count getter returns 0.
            _maxCoord = new Int3(-1, -1, -1);
        }

        /// <summary>
        /// Test whether or not the bounding box is empty.
        /// Doesn't indicate whether or not Set has been called.
        /// </summary>
        /// <returns>Returns true if the bounding box is empty.</returns>
        public bool IsEmpty()
        {
            for (int i = 0; i < 3; i++)
            {
                // A box counts as empty if any one axis has min greater than max.
                if (_minCoord[i] > _maxCoord[i])
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Add a voxel to the bounding box it's as if the voxel is treated as its own axis-aligned bounding box
        /// being added to the space defined by the current bounding box.
        /// </summary>
        /// <param name="voxelCoords">The coordinates of the voxel</param>
        /// <param name="bEnlargedBoundingBox">A reference to indicate whether or not the bounding box has been enlarged.</param>
        /// <returns>Returns true if the add operation was successful and false otherwise.</returns>
        public bool AddVoxel(Int3 voxelCoords, ref bool bEnlargedBoundingBox)
        {
            bEnlargedBoundingBox = false;

            // The first voxel sets both corners to itself, giving a 1 x 1 x 1 box.
            if (IsEmpty())
            {
                bool rc = this.Set(voxelCoords, voxelCoords);
                if (rc == true)
                    bEnlargedBoundingBox = true;
                return rc;
            }

            for (int i = 0; i < 3; i++)
            {
                if (_minCoord[i] > voxelCoords[i])
                {
                    // Int3 is a struct held in a field, so this indexer set changes the stored
                    // corner directly.
                    _minCoord[i] = voxelCoords[i];
                    bEnlargedBoundingBox = true;
                }

                if (_maxCoord[i] < voxelCoords[i])
                {
                    _maxCoord[i] = voxelCoords[i];
                    bEnlargedBoundingBox = true;
                }
            }

            return true;
        }

        /// <summary>
        /// Retrieve the current minimum and maximum voxel coordinates of the bounding box
        /// </summary>
        /// <param name="minVoxelCoord">The minimum coordinates on each axis</param>
        /// <param name="maxVoxelCoord">The maximum coordinates on each axis</param>
        public void GetMinMaxCoords(ref Int3 minVoxelCoord, ref Int3 maxVoxelCoord)
        {
            minVoxelCoord = _minCoord;
            maxVoxelCoord = _maxCoord;
            return;
        }

        /// <summary>
        /// Expand the AABB by nLayers along each axis.
        /// Shrinking (negative nLayers) is not supported.
        /// </summary>
        /// <param name="nLayers">The amount to expand the AABB along each axis.</param>
        /// <returns>Returns true if the AABB was successfully expanded and false otherwise</returns>
        public bool Expand(int nLayers)
        {
            if (nLayers < 0)
            {
                Exception exception = new ArgumentException(string.Format("Shrinking the VoxelBoundingBox not supported for now."));
                DebugMessage.Warn(exception.Message, "Pat Moore", "05/08/2012");
                return false;
            }

            if (this.IsEmpty())
            {
                Exception exception = new ArgumentException(string.Format("The min/max of the VoxelBoundingBox have not been set even once."));
                DebugMessage.Warn(exception.Message, "Pat Moore", "05/08/2012");
                return false;
            }

            for (int i = 0; i < 3; i++)
            {
                // Not clamped to the grid, so corners can go negative or past the grid's far edge.
                _minCoord[i] = _minCoord[i] - nLayers;
                _maxCoord[i] = _maxCoord[i] + nLayers;
            }

            return true;
        }

        /// <summary>
        /// Get the total number of voxels contained within the bounding box.
        /// </summary>
        /// <returns>The total voxel count.</returns>
        public int  getNumVoxelsInBBox()
        {
            // Each count is max - min + 1, e.g. min 2 and max 5 give 4. An empty box gives 0 on
            // some axis, so the product is 0.
            return getNumVoxelsX() * getNumVoxelsY() * getNumVoxelsZ();
        }

        /// <summary>
        /// Get the number of voxels in the bounding box along the X axis.
        /// </summary>
        /// <returns>The X axis length in voxels.</returns>
        public int getNumVoxelsX() { return (1 + _maxCoord.X - _minCoord.X); }

        /// <summary>
        /// Get the number of voxels in the bounding box along the Y axis.
        /// </summary>
        /// <returns>The Y axis length in voxels.</returns>
        public int getNumVoxelsY() { return (1 + _maxCoord.Y - _minCoord.Y); }

        /// <summary>
        /// Get the number of voxels in the bounding box along the Z axis.
        /// </summary>
        /// <returns>The Z axis length in voxels.</returns>
        public int getNumVoxelsZ() { return (1 + _maxCoord.Z - _minCoord.Z); }
    }

    /// <summary>
    /// A class to provide functions for manipulating ints that consist of two smaller
    /// integers conceptually stored sequentially (with no extra offsetting or other
    /// bit shifting director in SplitKey or CombineKey) in the 32-bit int.  For example,
    /// a 16-bit integer and the lowest 16 bits of a 32-bit int.
    /// </summary>
    public class IntKeySplitter
    {
        /// <summary>
        /// The split is done by division, not bit shifts: for keys of zero or more, the low part
        /// runs from 0 to 2^20 - 1 and the high part is the key divided by 2^20.
        /// </summary>
        static int keySplitter = 1048576; // i.e., 2^20.

        /// <summary>
        /// Split a value into its upper (high-order) half and lower (low-order) half.
        /// </summary>
        /// <param name="key">The value to be split</param>
        /// <param name="firstHalfOfKey">The resulting upper half</param>
        /// <param name="secondHalfOfKey">The resulting lowe half</param>
        public static void SplitKey(int key, out int firstHalfOfKey, out int secondHalfOfKey)
        {
            // Example: key 3145733 = 3*1048576 + 5 splits to 3 and 5. A negative key gives a
            // negative or zero remainder, since DivRem truncates toward zero.
            firstHalfOfKey = Math.DivRem(key, keySplitter, out secondHalfOfKey);
        }

        /// <summary>
        /// Combine two int values into a single value, where the first value is placed in the
        /// upper (high-order) half of the resulting int.
        /// </summary>
        /// <param name="firstHalfOfKey">The value to be placed at the upper half</param>
        /// <param name="secondHalfOfKey">The value to be placed at the lower half</param>
        /// <returns>The combined value</returns>
        public static int CombineKey(int firstHalfOfKey, int secondHalfOfKey)
        {
            // Inverse of SplitKey only while secondHalfOfKey is under 2^20; overflow is not
            // checked.
            return (firstHalfOfKey * keySplitter) + secondHalfOfKey;
        }
    }

    /// <summary>
    /// A class for a dictionary of dictionaries of some type to support 32 bit keys as indexer arguments.
    /// </summary>
    /// <typeparam name="T">The type of the objects in the the dictionary</typeparam>
    public class BigIntDictionary<T> : System.Collections.Generic.IEnumerable<KeyValuePair<int, T>>
    {
        /// <summary>
        /// Find a value in this dictionary based on a 32 bit key.
        /// </summary>
        /// <param name="key">The 32 bit key to search for.</param>
        /// <param name="value">The object to be filled with the value corresponding to key.</param>
        /// <returns>True if the key is found, false otherwise.</returns>
        public bool TryGetValue(int key, out T value)
        {
            value = default(T);
            int firstHalfOfKey;
            int secondHalfOfKey;

            IntKeySplitter.SplitKey(key, out firstHalfOfKey, out secondHalfOfKey);

            IDictionary<int, T> subDictionary;
            if (m_BigIntDictionary.TryGetValue(firstHalfOfKey, out subDictionary))
            {
                return subDictionary.TryGetValue(secondHalfOfKey, out value);
            }

            return false;
        }

        public IEnumerator<KeyValuePair<int, T>> GetEnumerator()
        {
            // Each entry is rebuilt from the two parts of its key; the order follows the
            // dictionaries, not the size of the keys.
            foreach (var firstHalfOfKeyAndSubDictionaryKvp in m_BigIntDictionary)
            {
                var firstHalfOfKey = firstHalfOfKeyAndSubDictionaryKvp.Key;
                var subDictionary = firstHalfOfKeyAndSubDictionaryKvp.Value;

                foreach (var secondHalfOfKeyAndValueKvp in subDictionary)
                {
                    var secondHalfOfKey = secondHalfOfKeyAndValueKvp.Key;
                    var combinedKey = IntKeySplitter.CombineKey(firstHalfOfKey, secondHalfOfKey);

                    var value = secondHalfOfKeyAndValueKvp.Value;

                    yield return new KeyValuePair<int, T>(combinedKey, value);
                }
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Create an IEnumerable collection of ints out of the combined keys.
        /// For example, supports functions such as:  AreNonBoundaryVoxelIdsContiguous.
        /// </summary>
        /// <returns>IEnumerable<int>: the combined keys.</returns>
        public IEnumerable<int> Keys
        {
            get
                        {
                // Evaluated lazily, so the keys are re-read on every enumeration.
                return from kvp in this select kvp.Key;
            }
        }

        /// <summary>
        /// Create an IEnumerable collection of values.
        /// Supports checking for references to values.
        /// </summary>
        /// <returns>IEnumerable<T>: the values.</returns>
        public IEnumerable<T> Values
        {
            get {
                return from kvp in this select kvp.Value;
            }
        }

        /// <summary>
        /// Outer key is the high part of the key; each inner dictionary holds entries keyed by the
        /// low part.
        /// </summary>
        protected IDictionary<int, IDictionary<int, T>> m_BigIntDictionary = new Dictionary<int, IDictionary<int, T>>();
    }

    /// <summary>
    /// A dictionary of dictionaries of ints to support 32 bit keys.
    /// </summary>
    class BoundingVoxelDictionary : BigIntDictionary<BoundingVoxelInfo>
    {
        /// <summary>
        /// Get from or update this dictionary with a value based on a 32 bit key.
        /// </summary>
        /// <param name="key">IN: The 32 bit key.</param>
        /// <returns>OUT: The value of type int</returns>
        public BoundingVoxelInfo GetOrCreate(int key)
        {
            int firstHalfOfKey;
            int secondHalfOfKey;

            IntKeySplitter.SplitKey(key, out firstHalfOfKey, out secondHalfOfKey);

            IDictionary<int, BoundingVoxelInfo> subDictionary;
            // An inner dictionary is created the first time a high part is seen, so lookups alone
            // never add entries.
            if (!m_BigIntDictionary.TryGetValue(firstHalfOfKey, out subDictionary))
            {
                subDictionary = new Dictionary<int, BoundingVoxelInfo>();
                m_BigIntDictionary[firstHalfOfKey] = subDictionary;
            }

            BoundingVoxelInfo value;
            if (!subDictionary.TryGetValue(secondHalfOfKey, out value))
            {
                value = new BoundingVoxelInfo();
                subDictionary[secondHalfOfKey] = value;
            }
            return value;
        }

        public BoundingVoxelDictionary DeepClone()
        {
            BoundingVoxelDictionary newClone = this.MemberwiseClone() as BoundingVoxelDictionary;
            if (newClone == null)
            {
                throw new System.InvalidCastException();
            }
            if (m_BigIntDictionary != null)
            {
                // Each inner dictionary and each info in it is copied, so annotations added to or
                // cleared on one clone do not reach the other.
                newClone.m_BigIntDictionary = new Dictionary<int, IDictionary<int, BoundingVoxelInfo>>(m_BigIntDictionary);
                foreach (var firstHalfOfKeyAndSubDictionaryKvp in m_BigIntDictionary)
                {
                    newClone.m_BigIntDictionary[firstHalfOfKeyAndSubDictionaryKvp.Key] = firstHalfOfKeyAndSubDictionaryKvp.Value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.DeepClone());
                }
            }
            return newClone;
        }
    }

    /// <summary>
    /// A dictionary of dictionaries of ints to support 32 bit keys.
    /// </summary>
    class SpaceVoxelDictionary : BigIntDictionary<int>
    {
        /// <summary>
        /// Get the value of this dictionary with a 32 bit key.  Update the 32 bit key
        /// if it is not already there.
        /// </summary>
        /// <param name="key">IN: The 32 bit key.</param>
        /// <param name="value">IN: The value to use if the key is not already in the map.</param>
        /// <returns>OUT: the value in the map or Spaces.InvalidSpaceId</returns>
        public int GetOrCreate(int key, int value)
        {
            int firstHalfOfKey;
            int secondHalfOfKey;

            IntKeySplitter.SplitKey(key, out firstHalfOfKey, out secondHalfOfKey);

            IDictionary<int, int> subDictionary;
            if (!m_BigIntDictionary.TryGetValue(firstHalfOfKey, out subDictionary))
            {
                subDictionary = new Dictionary<int, int>();
                m_BigIntDictionary[firstHalfOfKey] = subDictionary;
            }

            int valueToReturn;
            // Returns InvalidSpaceId when the key was new and the given value has just been
            // stored, or the stored value when the key was already there.
            if (!subDictionary.TryGetValue(secondHalfOfKey, out valueToReturn))
            {
                valueToReturn = Spaces.InvalidSpaceId;
                subDictionary[secondHalfOfKey] = value;
            }
            return valueToReturn;
        }

        /// <summary>
        /// Update an entry in the dictionary with a 32 bit key to have a new value.
        /// </summary>
        /// <param name="key">IN: The 32 bit key.</param>
        /// <param name="value">IN: The value to use</param>
        /// <returns>Spaces.InvalidSpaceId</returns>
        public int AddOrUpdate(int key, int value)
        {
            int firstHalfOfKey;
            int secondHalfOfKey;

            IntKeySplitter.SplitKey(key, out firstHalfOfKey, out secondHalfOfKey);

            IDictionary<int, int> subDictionary;
            // Returns InvalidSpaceId if the key was new, or the previous value if it was
            // overwritten.
            if (!m_BigIntDictionary.TryGetValue(firstHalfOfKey, out subDictionary))
            {
                subDictionary = new Dictionary<int, int>();
                subDictionary[secondHalfOfKey] = value;
                m_BigIntDictionary.Add(firstHalfOfKey, subDictionary);
                return Spaces.InvalidSpaceId;
            }

            int valueToReturn;
            if (!subDictionary.TryGetValue(secondHalfOfKey, out valueToReturn))
            {
                subDictionary[secondHalfOfKey] = value;
                return Spaces.InvalidSpaceId;
            }
            subDictionary[secondHalfOfKey] = value;
            return valueToReturn;
        }

        public SpaceVoxelDictionary DeepClone()
        {
            SpaceVoxelDictionary newClone = this.MemberwiseClone() as SpaceVoxelDictionary;
            if (newClone == null)
            {
                throw new System.InvalidCastException();
            }
            if (m_BigIntDictionary != null)
            {
                // The outer dictionary is copied first and each inner dictionary replaced by its
                // own copy, so neither clone shares a dictionary with the other.
                newClone.m_BigIntDictionary = new Dictionary<int, IDictionary<int, int>>(m_BigIntDictionary);
                foreach (var firstHalfOfKeyAndSubDictionaryKvp in m_BigIntDictionary)
                {
                    newClone.m_BigIntDictionary[firstHalfOfKeyAndSubDictionaryKvp.Key] = new Dictionary<int, int>(firstHalfOfKeyAndSubDictionaryKvp.Value);
                }
            }
            return newClone;
        }
    }

}
