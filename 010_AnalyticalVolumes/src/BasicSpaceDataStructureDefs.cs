using System;
using System.Collections.Generic;

namespace AnalyticalVolumes
{
    // BasicSpaceDataStructureDefs.cs -- definitions of data structures used to store spaces
    // available in BasicSpace.cs and used in BasicSpaceIdentification.cs


    #region Spaces

    /// <summary>
    /// Stores an array of instances of class Space
    /// </summary>
    public class Spaces : System.Collections.Generic.IEnumerable<Space>
    {
        #region System.Collections.Generic.IEnumerable<Space>
        /// <summary>
        /// Returned by Add when given null; it is never the index of a stored space, since indexes
        /// start at zero.
        /// </summary>
        public static readonly int InvalidSpaceId = -1;

        private List<Space> spaceList;   // List of spaces

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return spaceList.GetEnumerator();
        }

        public System.Collections.Generic.IEnumerator<Space> GetEnumerator()
        {
            return spaceList.GetEnumerator();
        }

        /// <summary>
        /// Ids are list indexes, so a space is valid only while its id lies in zero to NumSpaces
        /// minus one.
        /// </summary>
        public bool IsSpaceIdValid(int spaceId) { return (0 <= spaceId && spaceId < spaceList.Count); }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="numSpacesToReserve">Number of spaces to reserve</param>
        public Spaces(int numSpacesToReserve = 0)
        {
            // A negative capacity would make the List constructor throw, so it is reported and
            // treated as zero.
            if (numSpacesToReserve < 0)
            {
                string msg = "Invalid input for Spaces constructor - numSpacesToReserve is negative.";
                DebugMessage.Warn(msg, "Alex Reed", "4/17/2014");
                numSpacesToReserve = 0;
            }

            spaceList = new List<Space>(numSpacesToReserve);
        }

        /// <summary>
        /// Create a new space
        /// </summary>
        /// <returns>New space</returns>
        public Space NewSpace()
        {
            // The id is the list count before the add, which keeps each space's Id equal to its
            // index.
            int spaceId = spaceList.Count;  // next space id
            Space space = new Space(spaceId);
            spaceList.Add(space);

            return space;
        }

        /// <summary>
        /// The new zone takes the next index as its own id; spaceId is only recorded as its GroupId
        /// and is not checked.
        /// </summary>
        public Space NewThermalZone(int spaceId)
        {
            int newId = spaceList.Count;  // next space id
            ThermalZone tz = new ThermalZone(newId, spaceId);
            spaceList.Add(tz);
            return tz;
        }

        public Space this[int spaceId]
        {
            get
            {
                // Out-of-range ids give null rather than throwing, so callers must check the
                // result.
                if (!IsSpaceIdValid(spaceId))
                {
                    DebugMessage.Warn("Invalid space id.", "Alex Reed", "4/17/2014");
                    return null;
                }
                return spaceList[spaceId];
            }
        }

        public int NumSpaces { get { return spaceList.Count; } }
        #endregion

        #region additional methods

        public int Add(Space space)
        {
            if (space == null)
            {
                DebugMessage.Info("Invalid input.", "Sam Park", "05/11/2015");
                return InvalidSpaceId;
            }

            // The clone is shallow: it shares the voxel id set with the input, and only the Id is
            // changed to the new index.
            Space newSpace = space.Clone();  // copy input
            int newSpaceId = spaceList.Count;
            newSpace.Id = newSpaceId;
            spaceList.Add(newSpace);

            return newSpaceId;
        }

        #endregion
    }


    /// <summary>
    /// Describes a space.
    /// </summary>
    public class Space
    {
        #region Properties

        public int Id { get; set; }  // spaceId is index in spaces array

        #endregion

        #region Private Declarations

        private HashSet<int> m_voxelIds;    // object used to store all voxel ids in this space.
        /// <summary>
        /// Kept apart from the voxel set, so it need not match VoxelIds.Count; StoreVoxel does not
        /// change it.
        /// </summary>
        private int m_numVoxels;                  // the number of voxels within the space.

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="spaceId">space id</param>
        public Space(int spaceId)
        {
            Id = spaceId;
            // The voxel set stays null until StoreVoxels or StoreVoxel is called, so VoxelIds may
            // be null.
            m_voxelIds = null;
            m_numVoxels = 0;
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Method used to get this space's voxel count.
        /// </summary>
        /// <returns> The number of voxels contained within this space. </returns>
        public int NumVoxels { get { return m_numVoxels; } }

        public void IncrementNumVoxels() { m_numVoxels++; }

        public void SetNumVoxels(int numVoxels)
        {
            // A negative count is reported but still stored.
            if (numVoxels < 0)
            {
                string msg = "Invalid input for Space.SetNumVoxels.";
                DebugMessage.Warn(msg, "Alex Reed", "4/29/2014");
            }

            m_numVoxels = numVoxels;
        }

        /// <summary>
        /// Method used to set this space's list of voxels
        /// </summary>
        /// <param name="voxelIds">Set of voxel ids in this space</param>
        public void StoreVoxels(HashSet<int> voxelIds)
        {
            // Keeps the caller's set itself, so later changes to it by the caller show up in this
            // space.
            m_voxelIds = voxelIds;
        }

        public bool StoreVoxel(int voxelId)
        {
            if (m_voxelIds == null)
            {
                m_voxelIds = new HashSet<int>();
            }

            // HashSet.Add returns false for a duplicate id, which leaves the set unchanged.
            return m_voxelIds.Add(voxelId);
        }
        #endregion

        public HashSet<int> VoxelIds { get { return m_voxelIds; } }

        /// <summary>
        /// Create a new object that has same content as this object
        /// </summary>
        /// <returns>Space</returns>
        public Space Clone()
        {
            // MemberwiseClone copies the set reference, so the clone and this space share one
            // voxel set.
            Space space = this.MemberwiseClone() as Space;
            if (space == null)
            {
                throw new System.InvalidCastException();
            }

            return space;
        }
    }

    #endregion Spaces

    #region ThermalZones
    /// <summary>
    /// A space stored in the same list, whose GroupId is the id passed to Spaces.NewThermalZone.
    /// </summary>
    class ThermalZone : Space
    {
        public ThermalZone(int id, int parentId) : base(id)
        {
            GroupId = parentId;
        }
        public int GroupId { get; private set; }
        public List<int> Group { get; set; }
    }
    #endregion

}
