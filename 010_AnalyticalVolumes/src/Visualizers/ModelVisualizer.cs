/*
 * Answers display queries about a voxel model: which spaces exist, which voxels fill each space,
 * which bounding voxels surround it and where a voxel lies. Voxel ids are linear indices into
 * model.Vbs laid out as x + StrideY*y + StrideZ*z, and space membership comes from model.Spaces.
 * Shell and boundary queries start from AllSpaceVoxelsInSpace and scan each voxel's Neighbors for
 * bounding voxels. Id checks such as TestVoxelId only log a warning and let the call continue.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AnalyticalVolumes.Geometry;

namespace AnalyticalVolumes.Visualizers
{
    /// <summary>
    /// Utility class to visualize bounding voxels and space voxles. 
    /// </summary>
    public class ModelVisualizer
    {
        private Model model;

        internal ModelVisualizer(Model model)
        {
            this.model = model;
        }

        // Get id for all spaces in Boundary Representation
        public List<int> GetAllVSpaces()
        {
            // Ids come out in the enumeration order of model.Spaces.
            List<int> spaceIds = new List<int>();
            foreach (Space s in model.Spaces)
                spaceIds.Add(s.Id);
            return spaceIds;
        }

        // get all space voxel and boundary voxels belonging to current Space
        public List<int> AllVoxelsForSpace(int spaceId)
        {
            // Space voxels come first, then the bounding voxels found by scanning their
            // neighbours; both parts are empty for an invalid space id.
            List<int> voxelIds = SpaceVoxelsForSpace(spaceId);
            voxelIds.AddRange(BoundingVoxelsForSpace(spaceId)); // Add all boundary voxels bounding to this space voxel
            return voxelIds;
        }

        // Get space voxels given ID
        public List<int> SpaceVoxelsForSpace(int spaceId)
        {
            List<int> voxelIds = new List<int>();

            // Both an invalid id and a null space entry yield an empty list rather than an error.
            if (!model.Spaces.IsSpaceIdValid(spaceId))
                return voxelIds;

            Space space = model.Spaces[spaceId];

            if (space == null)
                return voxelIds;

            foreach (int id in space.VoxelIds)
                voxelIds.Add(id);

            return voxelIds;
        }

        /// <summary>
        /// Determines if a given voxel Id is valid.
        /// </summary>
        /// <param name="vid">The voxel ID for the test.</param>
        /// <returns>True if valid; false otherwise.</returns>
        public bool IsValidVoxelId(int vid)
        {
            // Valid ids run from 0 to VoxelCount - 1; with 1000 voxels, 999 passes and 1000 fails.
            return (vid < 0 || vid > this.GetMaxVoxelId) ? false : true;
        }

        private void TestVoxelId(int vid)
        {
            // Only warns: the exception is built for its message and never thrown, so the caller
            // goes on with the bad id.
            if (!IsValidVoxelId(vid))
            {
                Exception ex = new ArgumentException("out of bounds", "vid");
                DebugMessage.Warn(ex.Message, "Chris Holt", "12/15/2011");
            }
        }

        public void TestSpatialInfoComputed()
        {
            // Follows the same warn-only pattern as TestVoxelId.
            if (model.Spaces == null)
            {
                Exception ex = new InvalidOperationException("This function requires Spaces to be computed (by Algorithm)");
                DebugMessage.Warn(ex.Message, "Chris Holt", "12/15/2011");
            }
        }


        public int GetMaxVoxelId
        {
            // Highest valid id, VoxelCount - 1; it is -1 for an empty grid, so every id then fails
            // IsValidVoxelId.
            get { return this.model.Vbs.VoxelCount - 1; }
        }

        public double GetMinXofVoxel(int vid)
        {
            return model.Vbs.MinCorner(vid).X;
        }

        public double GetMinYofVoxel(int vid)
        {
            return model.Vbs.MinCorner(vid).Y;
        }

        public double GetMinZofVoxel(int vid)
        {
            return model.Vbs.MinCorner(vid).Z;
        }

        public int GetVoxelIdFromVoxelCoordinates(int nX, int nY, int nZ)
        {
            // Flattens grid coordinates to an id with x varying fastest; with StrideY 10 and
            // StrideZ 100, (3,4,5) gives 500 + 40 + 3 = 543.
            return this.model.Vbs.StrideZ * nZ + this.model.Vbs.StrideY * nY + nX;
        }

        protected void GetVoxelCoordinatesFromVoxelId(int nId, ref List<int> anXYZCoordinates)
        {
            // Inverts that layout: 543 with StrideZ 100 gives z 5 and remainder 43, then StrideY
            // 10 gives y 4 and x 3. Values are appended in x, y, z order, so a passed-in list
            // keeps any items it already held ahead of the three.
            int nZ_coordinate = nId / this.model.Vbs.StrideZ;
            int nRem_xy;
            nRem_xy = nId % this.model.Vbs.StrideZ;

            int nY_coordinate;
            int nX_coordinate;         
            nY_coordinate = nRem_xy / this.model.Vbs.StrideY;

            nX_coordinate = nRem_xy % this.model.Vbs.StrideY;

            anXYZCoordinates.Add(nX_coordinate);
            anXYZCoordinates.Add(nY_coordinate);
            anXYZCoordinates.Add(nZ_coordinate);

        }


        public List<int> GetVoxelCoordinatesFromVoxelId(int nId)
        {
            // A fresh list means the result holds exactly [x, y, z].
            List<int> anXYZcoordinates = new List<int>();
            GetVoxelCoordinatesFromVoxelId(nId, ref anXYZcoordinates);
            return anXYZcoordinates;
        }

        // given vid return the annotations of this boundary voxel
        // if it is not a boundary voxel, return an empty set
        public ISet<int> GetAnnotationsFromBVoxel(int vid)
        {
            TestVoxelId(vid);

            ISet<int> annotations;
            // The returned flag is not needed here; a null out set becomes an empty set, so
            // callers always get a set.
            bool b = this.model.Vbs.VoxelIsBounding(vid, out annotations);
            if (annotations == null)
                return new HashSet<int>();
            return annotations;

        }

        // debugging utility for detailed information
        private static string voxelInfoFormat = "Id{0}@[{1},{2},{3}],{4},\\n faceTags={5},\\n Spaces={6}";
        public string AllInfo(int vid)
        {
            TestVoxelId(vid);
            List<int> annotations = new List<int>() { };
            // Stays InvalidSpaceId for a bounding voxel, and that is what selects the B argument
            // set below.
            int spaceID = Spaces.InvalidSpaceId;

            // find out whether vid refers to boundary voxel. If so populate annotations
            ISet<int> anno;
            bool b = this.model.Vbs.VoxelIsBounding(vid, out anno);
            if (b)
            { // boundary voxel
                if (anno != null)
                    foreach (int a in anno)
                        annotations.Add(a);
            }
            else
            { // space voxel
                spaceID = this.model.Vbs.GetSpaceId(vid);
            }

            object[] argsForBoundVoxel
                = { vid, this.model.Vbs.MinCorner(vid).X, this.model.Vbs.MinCorner(vid).Y, this.model.Vbs.MinCorner(vid).Z, "B", Utils.MakeString(annotations, ','), spaceID };
            object[] argsForSpaceVoxel
                = { vid, this.model.Vbs.MinCorner(vid).X, this.model.Vbs.MinCorner(vid).Y, this.model.Vbs.MinCorner(vid).Z, "S", Utils.MakeString(annotations, ','), spaceID };

            // The choice rests on spaceID, not on b, so a non-bounding voxel whose space id is
            // invalid is also labelled B.
            object[] args = spaceID == Spaces.InvalidSpaceId ? argsForBoundVoxel : argsForSpaceVoxel;

            // Fills id, min corner x, y, z, the B/S tag, comma-joined annotations and space id;
            // the doubled backslashes in the format put the two characters \n into the text, not a
            // line break.
            return string.Format(voxelInfoFormat, args);
        }

        public List<int> GetVoxelsFromVSpace(int spaceId,
            bool includeSpaceShell,
            bool includeSpaceFill,
            bool includeOther)
        {
            List<int> voxelIds = new List<int>();
            // Beyond a valid id, the space must hold at least one voxel, because the shell is
            // found from its first voxel and index 0 of an empty list throws.
            if (!model.Spaces.IsSpaceIdValid(spaceId))
                return voxelIds;

            // obtain all space voxels
            List<int> listOfAllSpaceVoxelIds
                = model.Spaces[spaceId].VoxelIds.ToList();

            //collect virtual voxels
            List<int> virtualBigVoxelIds = OuterSpaceVoxelsForSameSpace(listOfAllSpaceVoxelIds[0]);
            List<int> nonVirtualVoxels = new List<int>();
            List<int> boundaryVoxels = new List<int>();

            // With shell and fill both requested, the full space list is used in its own order;
            // otherwise shell voxels come before fill voxels.
            if (includeSpaceShell && includeSpaceFill)
                voxelIds.AddRange(listOfAllSpaceVoxelIds);
            else
            {

                if (includeSpaceFill)
                {
                    nonVirtualVoxels.AddRange(listOfAllSpaceVoxelIds);
                    // Fill is every space voxel minus the shell; List.Remove drops one occurrence
                    // for each shell id.
                    foreach (int vid in virtualBigVoxelIds)
                        nonVirtualVoxels.Remove(vid);
                }
                if (includeSpaceShell)
                    voxelIds.AddRange(virtualBigVoxelIds);
                if (includeSpaceFill)
                    voxelIds.AddRange(nonVirtualVoxels);
            }

            // collect all boundary voxels belonging to this space
            if (includeOther)
            {
                // The set keeps each bounding neighbour once even when several shell voxels touch
                // it; the output follows the set's enumeration order.
                HashSet<int> visited = new HashSet<int>();
                foreach (int vid in virtualBigVoxelIds)
                {
                    List<int> neighbors = model.Vbs.Neighbors(vid);
                    foreach (int nbor in neighbors)
                    {
                        if (model.Vbs.VoxelIsBounding(nbor))
                            visited.Add(nbor);
                    }
                }
                boundaryVoxels.AddRange(visited.ToList());
            }
            if (includeOther)
                voxelIds.AddRange(boundaryVoxels);

            return voxelIds;
        }

        /// <summary>
        /// Get the Space ID for a space voxel.
        /// </summary>
        /// <param name="spaceVoxelId"></param>
        /// <returns></returns>
        public int GetVSpaceFromSVoxel(int spaceVoxelId)
        {
            // An out-of-range id and a voxel with no space both return the model's invalid-space
            // value after a warning instead of throwing.
            if (!IsValidVoxelId(spaceVoxelId))
            {
                Exception ex = new ArgumentException(string.Format("{0} is not a valid voxel Id", spaceVoxelId));
                DebugMessage.Warn(ex.Message, "Pat Morgan", "9/27/2012");
                return this.model.InvalidSpaceId();
            }

            int sid = model.Vbs.GetSpaceId(spaceVoxelId);
            if (sid == Spaces.InvalidSpaceId)
            {
                Exception ex = new ArgumentException(string.Format("{0} doesn't belong to any space", spaceVoxelId));
                DebugMessage.Warn(ex.Message, "Chris Holt", "12/15/2011");
                return this.model.InvalidSpaceId();
            }

            return sid;
        }

        /// <summary>
        /// for a spacevoxel, find all voxels belonging to same space
        /// </summary>
        /// <param name="vid"></param>
        /// <returns>all voxels belonging to the same space as vid</returns>
        public List<int> AllSpaceVoxelsForSameSpace(int vid)
        {
            TestVoxelId(vid);
            int spaceId = GetVSpaceFromSVoxel(vid);
            // Unlike GetVSpaceFromSVoxel, this throws when the lookup gives Spaces.InvalidSpaceId.
            if (spaceId == Spaces.InvalidSpaceId)
                throw new ArgumentException("Not a space voxel", "vid");

            List<int> voxelIds = AllSpaceVoxelsInSpace(spaceId);

            // A voxel that the grid assigns to a space but the space's list lacks only causes a
            // warning; the list is still returned.
            if (!voxelIds.Contains(vid))
            {
                Exception ex = new ArgumentException("VoxelInfo and Spaces show incompatible data for", "vid");
                DebugMessage.Warn(ex.Message, "Chris Holt", "12/15/2011");
            }

            return voxelIds;
        }


        public List<int> AllSpaceVoxelsInSpace(int spaceId)
        {
            List<int> voxelIds = new List<int>();

            if (!model.Spaces.IsSpaceIdValid(spaceId))
                return voxelIds;

            foreach (int id in model.Spaces[spaceId].VoxelIds)
                voxelIds.Add(id);

            return voxelIds;
        }

        /// <summary>
        /// Return the space voxel ids of the space voxels belonging to one space and are adjacent to a bounding voxel.
        /// </summary>
        /// <param name="voxelId"></param>
        /// <returns></returns>
        public List<int> OuterSpaceVoxelsForSameSpace(int voxelId)
        {
            TestVoxelId(voxelId);

            if (model.Vbs.VoxelIsBounding(voxelId))
            {
                Exception ex = new ArgumentException("Not a space voxel", "voxelId");
                DebugMessage.Warn(ex.Message, "Chris Holt", "12/15/2011");
            }

            List<int> voxelIds = AllSpaceVoxelsForSameSpace(voxelId);
            List<int> outerVoxels = new List<int>();

            // Shell voxels are space voxels with at least one bounding neighbour; the break adds
            // each one at most once.
            foreach (int id in voxelIds)
            {
                List<int> neighbors = model.Vbs.Neighbors(id);
                foreach (int nId in neighbors)
                {
                    if (model.Vbs.VoxelIsBounding(nId))
                    {
                        outerVoxels.Add(id);
                        break;
                    }
                }
            }
            return outerVoxels;
        }

        public int GetVoxelIdForPoint(double x, double y, double z)
        {
            XYZ xyz = new XYZ(x, y, z);
            return model.Vbs.GetVoxelIdForPoint(xyz);
        }

        public bool GetVoxelIsBounding(int voxelId)
        {
            return model.Vbs.VoxelIsBounding(voxelId);
        }

        /// <summary>
        /// Return all boundary voxels for the current space which is identified by voxelId.
        /// </summary>
        /// <param name="voxelId"></param>
        /// <returns></returns>
        public List<int> BoundingVoxelsForSameSpace(int voxelId)
        {
            TestVoxelId(voxelId);

            if (model.Vbs.VoxelIsBounding(voxelId))
            {
                Exception ex = new ArgumentException("Not a space voxel", "voxelId");
                DebugMessage.Warn(ex.Message, "Chris Holt", "12/15/2011");
            }

            // A bounding voxel gets past the warning and resolves to the invalid-space value; if
            // that value fails IsSpaceIdValid, the result is empty.
            return BoundingVoxelsForSpace(GetVSpaceFromSVoxel(voxelId));
        }

        /// <summary>
        /// Return all bounding voxels for a given space Id.
        /// </summary>
        /// <param name="spaceId"></param>
        /// <returns>Returns empty list for invalid spaceId</returns>
        public List<int> BoundingVoxelsForSpace(int spaceId)
        {
            List<int> allSpaceVoxels = AllSpaceVoxelsInSpace(spaceId);
            List<int> boundVoxels = new List<int>();

            foreach (int id in allSpaceVoxels)
            {
                List<int> neighbors = model.Vbs.Neighbors(id);
                foreach (int n in neighbors)
                {
                    // Contains removes duplicates when a bounding voxel borders several space
                    // voxels, at a linear cost per check; order follows first discovery.
                    if (!boundVoxels.Contains(n) && model.Vbs.VoxelIsBounding(n))
                        boundVoxels.Add(n);
                }
            }

            return boundVoxels;
        }
    }
}
