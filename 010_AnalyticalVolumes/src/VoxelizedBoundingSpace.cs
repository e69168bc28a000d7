using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using AnalyticalVolumes.Geometry;
using AnalyticalVolumes.Interfaces;


namespace AnalyticalVolumes
{
    public class VoxelizedBoundingSpace : IVoxelizedBoundingSpace
    {
        // Prints voxel information of each voxel as it is generated.
        public static bool TRACE_VSPACE_GENERATION = false;

        public static readonly int InvalidVoxelId = VoxelCoordinatizer.InvalidVoxelId;

        private double _voxelSize;

        private XYZ _minXYZ;
        private XYZ _maxXYZ;

        private SpaceVoxelDictionary SpaceVoxelInfos = new SpaceVoxelDictionary();
        private BoundingVoxelDictionary BoundingVoxelInfos = new BoundingVoxelDictionary();

        /// <summary>
        /// The wrapper keeps callers from replacing entries in the basis array.
        /// </summary>
        public ReadOnlyCollection<UnitVector3D> BasisVectors { get { return new ReadOnlyCollection<UnitVector3D>(_basisVectors); } }

        private UnitVector3D[] _basisVectors = 
                                        {new UnitVector3D(1.0, 0.0, 0.0),
                                         new UnitVector3D(0.0, 1.0, 0.0),
                                         new UnitVector3D(0.0, 0.0, 1.0)};

        private VoxelCoordinatizer _voxelCoordinatizer;

        public int VoxelCountX { get { return _voxelCoordinatizer.VoxelCountX; } }
        public int VoxelCountY { get { return _voxelCoordinatizer.VoxelCountY; } }
        public int VoxelCountZ { get { return _voxelCoordinatizer.VoxelCountZ; } }
        public int VoxelCount { get { return _voxelCoordinatizer.VoxelCount; } }
        public int StrideX { get { return _voxelCoordinatizer.StrideX; } }
        public int StrideY { get { return _voxelCoordinatizer.StrideY; } }
        public int StrideZ { get { return _voxelCoordinatizer.StrideZ; } }

        // Sets the space id for the given voxel id. If bReplace is true, overrides any previously registered space id. Otherwise returns
        //    true if no previous space was registered or if the previously registered id is equal to spaceId. Returns false otherwise.
        public bool SetSpaceId(int voxelId, int spaceId, bool bReplace = false)
        {
            // This should not be happening, although there is no assertion / error that should
            //   occur if it does. But, check it here and warn if it's -1.
            if (spaceId == Spaces.InvalidSpaceId)
            {
                Exception e = new ArgumentException("Unexpected - adding -1 space id.");
                DebugMessage.Warn(e.Message, "Dana Roe", "03/27/2014");
            }

            // Given any id other than InvalidSpaceId, this lookup goes through GetOrCreate. So the
            // call itself can register spaceId for the voxel before bReplace is considered.
            int oldSpaceId = GetOrSetSpaceIdForVoxelId(voxelId, spaceId);
            // With bReplace, the stored id is overwritten, and the result still compares the
            // earlier lookup value with spaceId.
            if (bReplace)
            {
                SpaceVoxelInfos.AddOrUpdate(voxelId, spaceId);
            }
            else
            {
                // A conflicting id only produces a warning; the earlier registration is kept and
                // false is returned.
                if (oldSpaceId != Spaces.InvalidSpaceId && oldSpaceId != spaceId)
                {
                    Exception e = new ArgumentException("Unexpected - registering multiple space ids.");
                    DebugMessage.Warn(e.Message, "Dana Roe", "03/27/2014");
                }
                if (oldSpaceId == Spaces.InvalidSpaceId)
                {
                    return true;
                }
            }

            return oldSpaceId == spaceId;
        }

        // Returns true if voxel is a bounding voxel, false otherwise.  If a bounding voxel has an annotation id,
        // returns the id.  If not, sets annotations to null.  Usually, makes sense to check if IsBounding is true
        // before checking if GetBoundingVoxelInfo.AnnotationId is valid.
        public bool VoxelIsBounding(int voxelId, out ISet<int> annotations)
        {
            BoundingVoxelInfo info = GetBoundingVoxelInfoFromVoxelId(voxelId);

            if (info == null)
            {
                annotations = null;
                return false;
            }

            // Annotations is handed out as the stored set, not a copy.
            annotations = info.Annotations;

            return true;
        }

        // Note that "create" will replace a bounding voxel with a new instance and reset the supplemental information to "empty" values
        public void AddAnnotationToBoundingVoxel(int voxelId, int annotation, bool create, bool clearExisting)
        {
            BoundingVoxelInfo info = GetBoundingVoxelInfoFromVoxelId(voxelId, create);
            if (info != null)
            {
                if (clearExisting)
                {
                    // Clearing first leaves the new annotation as the only one on the voxel.
                    info.ClearVoxelInfo();
                }
                info.AddAnnotation(annotation);
            }
        }

        public void AddOrientationToBoundingVoxel(int voxelId, int annotation, XYZ orientation)
        {
            BoundingVoxelInfo info = GetBoundingVoxelInfoFromVoxelId(voxelId);
            if (info != null)
            {
                info.AddOrientation(annotation, orientation);
            }
        }

        public Dictionary<int, XYZ> GetOrientationsFromBoundingVoxel(int voxelId)
        {
            BoundingVoxelInfo info = GetBoundingVoxelInfoFromVoxelId(voxelId);
            // When no orientations exist, a new empty dictionary is returned. Otherwise the stored
            // dictionary itself comes back, so changes to it change the voxel.
            return info == null || info.Orientations == null
                            ? new Dictionary<int, XYZ>()
                            : info.Orientations;
        }
        
        // If GetOrSetSpaceIdForVoxelId finds nothing, returns InvalidSpaceId.
        public int GetSpaceId(int voxelId)
        {
            return GetOrSetSpaceIdForVoxelId(voxelId, Spaces.InvalidSpaceId);
        }

        public int VoxelCoordinatesToId(int nX, int nY, int nZ)
        {
            return _voxelCoordinatizer.VoxelCoordinatesToId(nX, nY, nZ);
        }

        public bool VoxelIdToVoxelCoordinates(int voxelId, ref Int3 anXYZ)
        {
            return _voxelCoordinatizer.VoxelIdToVoxelCoordinates(voxelId, ref anXYZ);
        }

        public VoxelizedBoundingSpace(double voxelSize, XYZ minXYZ, XYZ maxXYZ)
        {
            _voxelSize = voxelSize;
            SetPositionAndSizes(minXYZ, maxXYZ);                // Uses the _voxelSize
        }

        private XYZ MinCornerBelow(XYZ pt)
        {
            double x = pt.X; double y = pt.Y; double z = pt.Z;

            // Snaps each coordinate down to a multiple of the voxel size. The positive branch uses
            // Floor and the other branch uses negated Ceiling of the magnitude, so both round
            // toward minus infinity. With size 0.5, x = 1.3 gives 1.0 and x = -1.3 gives -1.5.
            double voxelSteps = x > 0 ? Math.Floor(Math.Abs(x) / _voxelSize) :
                                          -Math.Ceiling(Math.Abs(x) / _voxelSize);
            x = voxelSteps * _voxelSize;

            voxelSteps = y > 0 ? Math.Floor(Math.Abs(y) / _voxelSize) :
                                  -Math.Ceiling(Math.Abs(y) / _voxelSize);
            y = voxelSteps * _voxelSize;

            voxelSteps = z > 0 ? Math.Floor(Math.Abs(z) / _voxelSize) :
                                  -Math.Ceiling(Math.Abs(z) / _voxelSize);
            z = voxelSteps * _voxelSize;

            return new XYZ(x, y, z);
        }
        private void SetPositionAndSizes(XYZ minXYZ, XYZ maxXYZ)
        {
            // This only warns and then goes on to overwrite the bounds and the coordinatizer, so a
            // second call resizes the grid.
            if (_minXYZ != null || _maxXYZ != null)
            {
                var e = new InvalidOperationException(
                    "VoxelizedBoundingSpace.SetPositionAndSize should only be called once, when the VoxelizedBoundingSpace is initialized.");
                DebugMessage.Warn(e.Message, "Chris Vale", "4/11/2014");
            }

            _minXYZ = MinCornerBelow(minXYZ);
            _maxXYZ = new XYZ(maxXYZ);

            // Sep. 5, 2012:  We offset the bounding box to avoid artifacts.  
            //
            // First, we make the bounding box a little bit smaller for the lower bound.
            // We get numerical inaccuracy when we use the EnergyPlus Space modeler when it wants
            // to know coordinates exactly at wall surfaces, and gets randomly interior or exterior.
            // The good news is that upon initialization, the voxelized bounding space starts looking
            // at potential voxels with strict inequalities, so if we reduce XYZmin there will be no
            // voxels near the boundary.  In fact, this step is not strictly necessary.
            //
            // If we tried to decrease the lower bound too much (e.g. keeping XYZmax the same), 
            // we got numerical precision issues with C++, i.e. it was doing the wrong thing on voxels close to XYZmax.
            // 
            // Second, we make the bounding box a little bit larger on the upper bound.
            // This prevents precision issues with C#, as we can run similar tests in either C# or C++.
            // Otherwise sometimes we would arrive at a point z = XYZmax, feel insufficiently enclosed,
            // and wait for closure until the point has z = XYZmax + 1 and we decided the empty space was unbounded.
            XYZ ijkOffset = new XYZ(-0.031492, -0.6535897, -0.93238462).Mult(_voxelSize);
            _minXYZ.Add(ijkOffset);

            // Grows the upper bound by 1% of a voxel on each axis.
            XYZ ijkLarger = new XYZ(0.01, 0.01, 0.01).Mult(_voxelSize);
            _maxXYZ = _maxXYZ.Add(ijkLarger);   // Add is not mutating

            // Set voxel count
            //
            int voxelCountX = (int)Math.Ceiling((_maxXYZ.X - _minXYZ.X) / _voxelSize);
            int voxelCountY = (int)Math.Ceiling((_maxXYZ.Y - _minXYZ.Y) / _voxelSize);
            int voxelCountZ = (int)Math.Ceiling((_maxXYZ.Z - _minXYZ.Z) / _voxelSize);

            _voxelCoordinatizer = new VoxelCoordinatizer(voxelCountX, voxelCountY, voxelCountZ);
        }

        public int NextInDirection(int current, Direction dir)
        {
            return _voxelCoordinatizer.ComputeOffsetVoxelId(_voxelCoordinatizer, current, dir.ToInt3(), validate: true);
        }
        public bool IsVoxelIdValid(int voxelId)
        {
            return _voxelCoordinatizer.IsVoxelIdValid(voxelId);
        }

        public bool AreVoxelCoordinatesValid(int coordX, int coordY, int coordZ)
        {
            return _voxelCoordinatizer.AreVoxelCoordinatesValid(coordX, coordY, coordZ);
        }
        public XYZ MinXYZ { get { return _minXYZ; } }
        public XYZ MaxXYZ { get { return _maxXYZ; } }
        public double VoxelSize { get { return _voxelSize; } }
        public bool IsPointOutOfRange(XYZ point)
        {
            if (point == null)
            {
                DebugMessage.Info("IsPointOutOfRange function is passed a null parameter.", "Robin Hale", "03/14/2012");
                return true;
            }
            // The bounds are inclusive, so points exactly on MinXYZ or MaxXYZ count as in range. A
            // null point counts as out of range.
            return (point.X < MinXYZ.X) || (point.Y < MinXYZ.Y) || (point.Z < MinXYZ.Z) ||
                   (MaxXYZ.X < point.X) || (MaxXYZ.Y < point.Y) || (MaxXYZ.Z < point.Z);
        }

        // Returns -1 if the point is not in the bounds.
        public int GetVoxelIdForPoint(double x, double y, double z)
        {
            return GetVoxelIdForPoint(new XYZ(x, y, z));
        }

        // Returns -1 if the point is not in the bounds.
        public int GetVoxelIdForPoint(XYZ pt)
        {
            if (pt == null)
            {
                DebugMessage.Warn("GetVoxelIdForPoint has an invalid input.", "Robin Hale", "03/14/2012");
                return InvalidVoxelId;
            }
            if (IsPointOutOfRange(pt))
            {
                return InvalidVoxelId;
            }
            // Computing integer coordinates
            int coordX = (int)Math.Floor((pt.X - MinXYZ.X) / _voxelSize);
            int coordY = (int)Math.Floor((pt.Y - MinXYZ.Y) / _voxelSize);
            int coordZ = (int)Math.Floor((pt.Z - MinXYZ.Z) / _voxelSize);

            int voxelId = VoxelCoordinatesToId(coordX, coordY, coordZ);
            // A point on the upper bound can produce an index the coordinatizer rejects; the
            // result is then InvalidVoxelId, not a clamped cell.
            if (!IsVoxelIdValid(voxelId))
            {
                return InvalidVoxelId;
            }
            return voxelId;
        }

        public XYZ MinCorner(int voxelId)
        {
            Int3 ijk = new Int3();
            if (!_voxelCoordinatizer.VoxelIdToVoxelCoordinates(voxelId, ref ijk))
            {
                DebugMessage.Warn("VoxelizedBoundingSpace::MinCorner: input voxel id is not valid.", "Chris Vale", "10/3/2012");
                // For an invalid id this returns a copy of the grid origin, which cannot be told
                // apart from the corner of voxel 0.
                return new XYZ(MinXYZ.X, MinXYZ.Y, MinXYZ.Z);
            }

            // With MinXYZ.X = 2.0, size 0.5 and ijk.X = 3, the corner is at x = 3.5.
            double newX = MinXYZ.X + ijk.X * _voxelSize;
            double newY = MinXYZ.Y + ijk.Y * _voxelSize;
            double newZ = MinXYZ.Z + ijk.Z * _voxelSize;
            return new XYZ(newX, newY, newZ);
        }

        // Returns the center point of the voxel at a specified id.
        public XYZ Center(int id)
        {
            XYZ minCorner = MinCorner(id);
            // Half a voxel on each axis from the min corner; with size 0.5 the offset is 0.25.
            return minCorner.Add(new XYZ(VoxelSize / 2, VoxelSize / 2, VoxelSize / 2));
        }

        // Returns all the directional neighbors of the voxel with respect to the given Direction vectors.
        // A directional neighbor is one where the difference of ids is the corresponding offset in the
        // implicit voxel coding (3D array). Here is a convenient placeholder array:
        // directions = Directions.vonNeumannGridNeighborhoodNeg.Concat(directions)
        //                        .Concat(Directions.vonNeumannGridNeighborhoodPos).ToList()
        public List<int> Neighbors(int current, List<Direction> directions)
        {
            // An invalid starting id gives an empty list, not an exception.
            if (!IsVoxelIdValid(current))
            {
                DebugMessage.Warn("VoxelizedBoundingSpace::Neighbors: input voxel id is not valid.", "Chris Vale", "10/3/2012");
                return new List<int>(0);
            }

            List<int> neighbors = new List<int>();
            foreach (Direction dir in directions)
            {
                int candidate = NextInDirection(current, dir);
                // Directions that step off the grid are skipped, so voxels on the grid border get
                // shorter lists.
                if (IsVoxelIdValid(candidate))
                {
                    neighbors.Add(candidate);
                }
            }
            return neighbors;
        }

        // Returns all the neighbors of the voxel at a specified id.
        public List<int> Neighbors(int current)
        {
            return Neighbors(current, Directions.All);
        }
        
        // Returns all the edge neighbors of the voxel at a specified id.
        public List<int> EdgeNeighbors(int current)
        {
            return Neighbors(current, Directions.Edges);
        }

        // Returns all the face neighbors of the voxel at a specified id.
        public List<int> FaceNeighbors(int current)
        {
            return Neighbors(current, Directions.Faces);
        }

        // Returns all the vertex neighbors of the voxel at a specified id.
        public List<int> VertexNeighbors(int current)
        {
            return Neighbors(current, Directions.Vertices);
        }
        
        // Returns all the face & edge neighbors of the voxel at a specified id.
        public List<int> FaceOrEdgeNeighbors(int current)
        {
            return Neighbors(current, Directions.FacesAndEdges);
        }

        /// <summary>
        /// True if any horizontal face neighbour belongs to the environment space. Neighbours
        /// outside the grid are dropped by Neighbors and never match.
        /// </summary>
        public bool IsHorizontallyExteriorFacingVoxel(int boundingVoxelId, int environmentSpaceId)
        {
            // Check the horizontal neighbors
            return (from neighborId in Neighbors(boundingVoxelId, Directions.HorizontalFaces)
                    where GetSpaceId(neighborId) == environmentSpaceId
                    select neighborId).Any();
        }

        // -1 An overload method of VoxelIsBounding with the different format of input and output parameters.
        public bool VoxelIsBounding(int voxelId)
        {
            return null != GetBoundingVoxelInfoFromVoxelId(voxelId);
        }
        
        // Returns the boundingVoxelInfo corresponding to the voxelId.  If create is true, creates a new boundingVoxelInfo if
        // one doesn't already exist for the voxelId.  If create is false and boundingVoxelInfo doesn't exist, returns null.
        private BoundingVoxelInfo GetBoundingVoxelInfoFromVoxelId(int voxelId, bool create = false)
        {
            if (!IsVoxelIdValid(voxelId))
            {
                DebugMessage.Warn("VoxelizedBoundingSpace::GetBoundingVoxelInfoFromVoxelId: input voxel voxelId is not valid.", "Chris Vale", "10/3/2012");
                // With create set, an invalid id yields a fresh info that is not stored.
                // Annotations added to it are dropped.
                return create ? new BoundingVoxelInfo() : null;
            }

            BoundingVoxelInfo info = null;

            if (create == false)
            {
                if (this.BoundingVoxelInfos.TryGetValue(voxelId, out info))
                    return info;
                else
                    return null;
            }

            return this.BoundingVoxelInfos.GetOrCreate(voxelId);
        }
        
        private int GetOrSetSpaceIdForVoxelId(int voxelId, int spaceId)
        {
            if (!IsVoxelIdValid(voxelId))
            {
                DebugMessage.Warn("VoxelizedBoundingSpace::GetOrSetSpaceIdForVoxelId: input voxel voxelId is not valid.", "Chris Vale", "10/3/2012");
                return Spaces.InvalidSpaceId;
            }

            // InvalidSpaceId means read-only. Any other value is written if the voxel has no
            // entry, so a voxel can never be set back to "no space" through this path.
            bool get = (spaceId == Spaces.InvalidSpaceId);

            if (get)
            {
                int sid;
                return this.SpaceVoxelInfos.TryGetValue(voxelId, out sid) ? sid : Spaces.InvalidSpaceId;
            }
            return this.SpaceVoxelInfos.GetOrCreate(voxelId, spaceId);
        }

        // Useful for debuggin... outputs information about the voxel pointed to
        public string VoxelInfoAsString(int nVoxelId)
        {
            Int3 xyz = new Int3();
            _voxelCoordinatizer.VoxelIdToVoxelCoordinates(nVoxelId, ref xyz);
            
            string s = null;
            
            BoundingVoxelInfo info = this.GetBoundingVoxelInfoFromVoxelId(nVoxelId);
            if (info != null)
            {
                s = nVoxelId + "= [" + xyz.X + "," + xyz.Y + "," + xyz.Z + "], " + info.AsString();
            }
            else
            {
                int spaceId = GetSpaceId(nVoxelId);
                s = nVoxelId + "= [" + xyz.X + "," + xyz.Y + "," + xyz.Z + "], [S: " + spaceId + "]";
            }
            return s;
        }

        internal IEnumerable<int> GetVoxelIds()
        {
            // Voxel ids are dense, from 0 to VoxelCount - 1.
            for (int i = 0; i < VoxelCount; i++)
            {
                yield return i;
            }
        }

        // Returns true if the VoxelBoundingBox is valid for this VBS instance, false otherwise.
        public bool VoxelBBoxIsValid(VoxelBoundingBox voxelBBox)
        {
            Int3 voxelBBoxMin = new Int3();
            Int3 voxelBBoxMax = new Int3();
            voxelBBox.GetMinMaxCoords(ref voxelBBoxMin, ref voxelBBoxMax);
            // Max coordinates are inclusive, so each must be strictly below the count on its axis.
            if (voxelBBoxMin.X < 0 || voxelBBoxMin.Y < 0 || voxelBBoxMin.Z < 0 ||
                voxelBBoxMax.X >= this.VoxelCountX || voxelBBoxMax.Y >= this.VoxelCountY || voxelBBoxMax.Z >= this.VoxelCountZ)
            {
                return false;
            }
            return true;
        }

        public VoxelBoundingBox GetBoundingBoxForVoxels(IEnumerable<int> voxelIds)
        {
            var spaceBBox = new VoxelBoundingBox();
            // AddVoxel takes bFirst by reference and updates it itself; it must start false so the
            // first voxel initialises the box.
            bool bFirst = false;
            Int3 xyz = new Int3();

            foreach (int voxelId in voxelIds)
            {
                VoxelIdToVoxelCoordinates(voxelId, ref xyz);
                if (!spaceBBox.AddVoxel(xyz, ref bFirst))
                {
                    DebugMessage.Warn("Can't compute space bounding box.", "Morgan Lee", "03/31/2015");
                }
            }

            return spaceBBox;
        }

        public HashSet<int> DetermineVoxelSet(VoxelPredicate voxelPred, VoxelBoundingBox voxelBBox = null)
        {
            HashSet<int> voxelSet = new HashSet<int>();

            // Initialize the bounding box
            Int3 voxelBBoxMin = new Int3(0, 0, 0);
            // Max coordinates are inclusive, so the default box is the whole grid: 0 to count - 1
            // on each axis.
            Int3 voxelBBoxMax = new Int3(this.VoxelCountX - 1, this.VoxelCountY - 1, this.VoxelCountZ - 1);
            if (voxelBBox != null)
            {
                if (voxelBBox.IsEmpty())
                {
                    DebugMessage.Warn("Invalid input for DetermineVoxelSet: voxelBBox is empty.", "Taylor Quinn", "05/14/2015");
                    return voxelSet;
                }

                if (!this.VoxelBBoxIsValid(voxelBBox))
                {
                    DebugMessage.Warn("Invalid input for DetermineVoxelSet: voxelBBox is empty.", "Taylor Quinn", "05/14/2015");
                    return voxelSet;
                }

                voxelBBox.GetMinMaxCoords(ref voxelBBoxMin, ref voxelBBoxMax);
            }

            Int3 voxelIJK = new Int3();
            // X is the outer loop and Z the inner. The order of the set does not depend on this,
            // but the order of the predicate calls does.
            for (voxelIJK.X = voxelBBoxMin.X; voxelIJK.X <= voxelBBoxMax.X; voxelIJK.X++)
            {
                for (voxelIJK.Y = voxelBBoxMin.Y; voxelIJK.Y <= voxelBBoxMax.Y; voxelIJK.Y++)
                {
                    for (voxelIJK.Z = voxelBBoxMin.Z; voxelIJK.Z <= voxelBBoxMax.Z; voxelIJK.Z++)
                    {
                        int voxelId = this.VoxelCoordinatesToId(voxelIJK.X, voxelIJK.Y, voxelIJK.Z);
                        if (voxelPred(this, voxelId))
                        {
                            voxelSet.Add(voxelId);
                        }
                    }//xyz.z
                }//xyz.y
            }//xyz.x
            return voxelSet;
        }

        public IEnumerable<int> BoundingVoxelIds { get { return this.BoundingVoxelInfos.Keys; } }

        public FaceConnectedComponents DetermineFaceConnectedComponents(VoxelPredicate voxelPred, VoxelBoundingBox voxelBBox = null)
        {
            var fcc = new FaceConnectedComponents();

            // The enumerator reads this flag to map bounding-box ids back to grid ids.
            fcc.m_bUseVoxelIdConverterForBBox = (voxelBBox != null);

            // Initialize the bounding box
            Int3 voxelBBoxMin = new Int3(0, 0, 0);
            Int3 voxelBBoxMax = new Int3(this.VoxelCountX - 1, this.VoxelCountY - 1, this.VoxelCountZ - 1);
            int setCount = VoxelCount;
            if (voxelBBox != null)
            {
                if (voxelBBox.IsEmpty())
                {
                    DebugMessage.Warn("Invalid input for GetFaceConnectedComponents: voxelBBox is empty.", "Chris Vale", "10/22/2012");
                    return fcc;
                }
                if (!this.VoxelBBoxIsValid(voxelBBox))
                {
                    DebugMessage.Warn("Invalid input for GetFaceConnectedComponents: voxelBBox is not valid.", "Chris Vale", "04/24/2012");
                    return fcc;
                }

                voxelBBox.GetMinMaxCoords(ref voxelBBoxMin, ref voxelBBoxMax);
                // The disjoint-set structure is sized to the box, not the grid, so every id put
                // into it must first be rebased with the converter.
                setCount = voxelBBox.getNumVoxelsInBBox();
                int nVoxX = voxelBBox.getNumVoxelsX();
                int nVoxY = voxelBBox.getNumVoxelsY();
                int nVoxZ = voxelBBox.getNumVoxelsZ();

                fcc.m_voxelIdConverterForBBox = new VoxelIdConverterForBBox(
                    this.VoxelCountX, this.VoxelCountY, this.VoxelCountZ,
                    voxelBBoxMin, nVoxX, nVoxY, nVoxZ);

                if (!fcc.m_voxelIdConverterForBBox.IsValid())
                {
                    DebugMessage.Warn("Failed to construct a valid VoxelIdConverterForBBox in GetFaceConnectedComponents.", "Chris Vale", "04/24/2012");
                    return fcc;
                }
            }

            // This is reached only when the box checks pass; earlier returns leave m_bValid false.
            fcc.m_disjointSetsTracker = new DisjointSets(setCount);

            Int3 voxelIJK = new Int3();
            for (voxelIJK.X = voxelBBoxMin.X; voxelIJK.X <= voxelBBoxMax.X; voxelIJK.X++)
            {
                for (voxelIJK.Y = voxelBBoxMin.Y; voxelIJK.Y <= voxelBBoxMax.Y; voxelIJK.Y++)
                {
                    for (voxelIJK.Z = voxelBBoxMin.Z; voxelIJK.Z <= voxelBBoxMax.Z; voxelIJK.Z++)
                    {
                        int voxelId = this.VoxelCoordinatesToId(voxelIJK.X, voxelIJK.Y, voxelIJK.Z);
                        if (voxelPred(this, voxelId))
                        {
                            int bBoxVoxelId = voxelId;
                            if (voxelBBox != null)
                            {
                                bBoxVoxelId = fcc.m_voxelIdConverterForBBox.ConvertVoxelIdToBBoxVoxelId(voxelId);
                                if (!IsVoxelIdValid(bBoxVoxelId))
                                {
                                    // Leaving here keeps m_bValid false, so
                                    // GetFaceConnectedComponents reports failure instead of
                                    // returning partial sets.
                                    return fcc;
                                }
                            }
                            // A union with itself registers the voxel as its own set, so isolated
                            // voxels still form a component.
                            fcc.m_disjointSetsTracker.makeUnion(bBoxVoxelId, bBoxVoxelId);
                            for (int iDim = 0; iDim < 3; iDim++)
                            {
                                // Only the +1 neighbour on each axis is tested. Each face-adjacent
                                // pair is then joined once, from its lower voxel. The max-edge
                                // check keeps the step inside the box, so cells just outside it
                                // are never joined.
                                if (voxelIJK[iDim] != voxelBBoxMax[iDim])
                                {
                                    Int3 voxelIJKNext = voxelIJK; voxelIJKNext[iDim]++;
                                    int voxelIdNext = this.VoxelCoordinatesToId(voxelIJKNext.X, voxelIJKNext.Y, voxelIJKNext.Z);
                                    // Both ends of a pair must satisfy the predicate for them to
                                    // be joined.
                                    if (voxelPred(this, voxelIdNext))
                                    {
                                        int bBoxVoxelIdNext = voxelIdNext;
                                        if (voxelBBox != null)
                                        {
                                            bBoxVoxelIdNext = fcc.m_voxelIdConverterForBBox.ConvertVoxelIdToBBoxVoxelId(voxelIdNext);
                                            if (!IsVoxelIdValid(bBoxVoxelIdNext))
                                            {
                                                return fcc;
                                            }
                                        }
                                        fcc.m_disjointSetsTracker.makeUnion(bBoxVoxelId, bBoxVoxelIdNext);
                                    }
                                }
                            }
                        }
                    }//voxelIJK.z
                }//voxelIJK.y
            }//voxelIJK.x
            // The result is marked valid only after every voxel in the box has been processed.
            fcc.m_bValid = true;
            return fcc;
        }

        public HashSet<int>[] GetFaceConnectedComponents(VoxelPredicate voxelPred, VoxelBoundingBox voxelBBox = null)
        {
            FaceConnectedComponents fcc = DetermineFaceConnectedComponents(voxelPred, voxelBBox);
            if (!fcc.m_bValid)
            {
                DebugMessage.Warn("Cannot determine face-connected components in the voxel grid.", "Chris Vale", "04/22/2014");
                return new HashSet<int>[0];
            }

            // Without a box, the set members are already grid voxel ids.
            HashSet<int>[] disjointSets = fcc.m_disjointSetsTracker.getAllSets();
            if (voxelBBox == null)
            {
                return disjointSets;
            }

            if (fcc.m_voxelIdConverterForBBox == null)
            {
                DebugMessage.Warn("Inconsistency in GetFaceConnectedComponents: FaceConnectedComponents.m_voxelIdConverterForBBox is null.", "Chris Vale", "04/22/2014");
                return new HashSet<int>[0];
            }

            int numSets = disjointSets.Count();
            HashSet<int>[] outDisjoinSets = new HashSet<int>[numSets];
            for (int iSet = 0; iSet < numSets; iSet++)
            {
                int setSize = disjointSets[iSet].Count();
                outDisjoinSets[iSet] = new HashSet<int>();
                foreach (int bBoxVoxelId in disjointSets[iSet])
                {
                    // Ids inside the box are mapped back to grid ids. A single failed conversion
                    // discards all sets.
                    int voxelId = fcc.m_voxelIdConverterForBBox.ConvertBBoxVoxelIdToVoxelId(bBoxVoxelId);
                    if (!IsVoxelIdValid(voxelId))
                    {
                        return new HashSet<int>[0];
                    }
                    outDisjoinSets[iSet].Add(voxelId);
                }
            }
            return outDisjoinSets;
        }

        public class FaceConnectedComponents
        {
            public bool m_bUseVoxelIdConverterForBBox = false;
            public VoxelIdConverterForBBox m_voxelIdConverterForBBox;
            public DisjointSets m_disjointSetsTracker;
            public bool m_bValid = false;

            /// <summary>
            /// The enumerator reuses this one instance for every item. Each yielded object is
            /// overwritten on the next step, so callers that keep items must copy the fields.
            /// </summary>
            public ObjectInSubsetInfo m_curOSI = null;

            public IEnumerable<ObjectInSubsetInfo> GetFaceConnectedComponentsEnumerator()
            {
                var fcc = this;

                if (!fcc.m_bValid)
                {
                    DebugMessage.Warn("Invalid FaceConnectedComponents object.", "Chris Vale", "04/22/2014");
                    // Enumerating an invalid result throws rather than yielding nothing.
                    throw new InvalidOperationException("Invalid FaceConnectedComponents object.");
                }

                foreach (ObjectInSubsetInfo objSubsetInfo in fcc.m_disjointSetsTracker)
                {
                    if (m_curOSI == null)
                    {
                        m_curOSI = new ObjectInSubsetInfo();
                    }

                    m_curOSI.ObjIndex = objSubsetInfo.ObjIndex;
                    m_curOSI.SubsetIndex = objSubsetInfo.SubsetIndex;
                    m_curOSI.SubsetSortIndex = objSubsetInfo.SubsetSortIndex;

                    int voxelId = objSubsetInfo.ObjIndex;
                    if (fcc.m_bUseVoxelIdConverterForBBox)
                    {
                        m_curOSI.ObjIndex = fcc.m_voxelIdConverterForBBox.ConvertBBoxVoxelIdToVoxelId(voxelId);
                    }
                    yield return m_curOSI;
                }
                yield break;
            }
        };

        // Builds a Spaces collection from the face-connected components: each component becomes a new space,
        // or a thermal zone when its voxels are not part of the environment space.
        public Spaces ConvertFaceConnectedComponentsToSpaces(FaceConnectedComponents fcc, int environmentSpaceId)
        {
            Spaces spaces = new Spaces(0);
            foreach (ObjectInSubsetInfo objSubsetInfo in fcc.GetFaceConnectedComponentsEnumerator())
            {
                Space space;
                // Subset indices must first appear in increasing order from 0. The check after
                // creating the space returns null if a new index skips ahead.
                if (objSubsetInfo.SubsetIndex >= spaces.NumSpaces)
                {
                    int spaceId = GetSpaceId(objSubsetInfo.ObjIndex);
                    // The component's space id is taken from its first voxel seen. The environment
                    // becomes a plain new space; any other id becomes a thermal zone keyed by that
                    // id.
                    space = spaceId == environmentSpaceId ? spaces.NewSpace() : spaces.NewThermalZone(spaceId);
                    if (spaces.NumSpaces != objSubsetInfo.SubsetIndex + 1)
                    {
                        DebugMessage.Warn("Inconsistency between newSpaceId and objSubsetInfo.SubsetIndex.", "Robin Hale", "03/06/2014");
                        return null;
                    }
                }
                else
                {
                    space = spaces[objSubsetInfo.SubsetIndex];
                }

                int voxelId = objSubsetInfo.ObjIndex;
                // Invalid or bounding voxels are only warned about and left out of the space
                // counts.
                if (!IsVoxelIdValid(voxelId))
                {
                    DebugMessage.Warn("Inconsistency: invalid voxel id objSubsetInfo.ObjIndex.", "Robin Hale", "02/26/2015");
                }
                else if (VoxelIsBounding(voxelId))
                {
                    DebugMessage.Warn("Inconsistency: there should NOT be any bounding voxel here.", "Robin Hale", "02/26/2015");
                }
                else
                {
                    space.IncrementNumVoxels();
                    space.StoreVoxel(voxelId);
                }
            }
            return spaces;
        }

        // Must be given indices of bounding voxels such that:
        // (1) they are connected in a chain by non-diagonal edges
        // (2) any index in orderIndexSet is not after its own successor  in the chain 
        //     and not before its own predecessor in the chain (note - equality allowed).
        public FaceConnectedComponents DivideOrderedConnectedVoxelSet(SortedSet<int> voxelIdSet, ConnectednessPredicate connPred)
        {
            FaceConnectedComponents fcc = new FaceConnectedComponents();

            HashSet<int> voxelIdHash = new HashSet<int>(voxelIdSet);
            // The tracker covers the range from the smallest to the largest id in the set, so the
            // ids need not start at 0.
            fcc.m_disjointSetsTracker = new DisjointSets(voxelIdSet.Min, voxelIdSet.Max);

            foreach (int voxelId in voxelIdSet)
            {
                fcc.m_disjointSetsTracker.makeUnion(voxelId, voxelId);
                Int3 voxelIJK = new Int3();
                if (VoxelIdToVoxelCoordinates(voxelId, ref voxelIJK))
                {
                    for (int iDim = 0; iDim < 3; iDim++)
                    {
                        // Only +1 neighbours are tried. Ids not in the set are ignored by the hash
                        // lookup, so each adjacent pair is tested once.
                        Int3 voxelIJKNext = voxelIJK; ++voxelIJKNext[iDim];

                        int voxelIdNext = VoxelCoordinatesToId(voxelIJKNext.X, voxelIJKNext.Y, voxelIJKNext.Z);
                        if (voxelIdHash.Contains(voxelIdNext))
                        {
                            // The predicate can refuse to join two face-adjacent voxels, which
                            // splits the chain into separate components.
                            if (connPred(voxelId, voxelIdNext))
                            {
                                fcc.m_disjointSetsTracker.makeUnion(voxelId, voxelIdNext);
                            }
                        }
                    }
                }
            }

            fcc.m_bValid = true;
            return fcc;
        }

        // Makes custom clone. Must be overridden when using derived types.
        // Copies all objects that are cloneable by the memberwise cloner and
        // ensures that reference objects get cloned as well.
        public VoxelizedBoundingSpace CustomizedClone()
        {
            // MemberwiseClone copies references, so the clone shares the coordinatizer, the basis
            // array and the corner points with this instance. The space map and the bounding-voxel
            // dictionary are copied below.
            var clone = this.MemberwiseClone() as VoxelizedBoundingSpace;
            if (clone == null)
                throw new InvalidCastException();

            clone.SpaceVoxelInfos = this.SpaceVoxelInfos.DeepClone();
            clone.BoundingVoxelInfos = this.BoundingVoxelInfos.DeepClone();

            return clone;
        }
    }
}
