using AnalyticalVolumes.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnalyticalVolumes
{
    /// <summary>
    /// Used to track annotation and orientation information to return for a particular voxel.
    /// </summary>
    public class BoundingVoxelInfo
    {
        /// <summary>
        /// To produce descriptive string.
        /// </summary>
        /// <returns></returns>
        public string AsString()
        {
            // Negative annotations are left out of the text.
            string result = "B";

            if( m_Annotations != null )
            {
                foreach( int annotation in m_Annotations )
                {
                    if( 0 <= annotation )
                    {
                        result += annotation + ",";
                    }
                }
            }

            if( m_Orientations != null )
            {
                result += "O: ";

                foreach( KeyValuePair<int,XYZ> kvp in m_Orientations )
                {
                    if( kvp.Value != null )
                    {
                        result += kvp.Key + " -> (" + kvp.Value.X + " ," + kvp.Value.Y + " ," + kvp.Value.Z + "); ";
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Reset annotations and orientations to their empty state.
        /// </summary>
        void Initialize()
        {
            //! Initialize it as an invalid value. 
            m_Annotations = null;
            m_Orientations = null;
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public BoundingVoxelInfo()
        {
            Initialize();
        }

        /// <summary>
        /// Clear Voxel Info.
        /// </summary>
        public void ClearVoxelInfo()
        {
            Initialize();
        }

        /// <summary>
        /// Add annotation.
        /// </summary>
        /// <param name="nAnnotation"></param>
        public void AddAnnotation( int nAnnotation )
        {
            if (m_Annotations == null)
            {
                m_Annotations = new HashSet<int>();
            }

            m_Annotations.Add( nAnnotation );
        }

        /// <summary>
        /// Add Orientation.
        /// </summary>
        /// <param name="annotation"> An annotation integer key used to match an orientation to look up the semantic meaning.</param>
        /// <param name="orientation"> The apparent direction of this object, in the annotation coordinate system.</param>
        public void AddOrientation( int annotation, XYZ orientation )
        {
            if (m_Orientations == null)
            {
                m_Orientations = new Dictionary<int, XYZ>();
            }

            // A null orientation still creates the dictionary but adds no entry. This means
            // Orientations can be non-null yet empty.
            if( orientation != null )
            {
                m_Orientations[annotation] = orientation;
            }
        }

        //! Return an array of annotations officially added to the voxel via AddAnnotation.
        public HashSet<int> Annotations
        {
            get {
                // Null until the first AddAnnotation and again after ClearVoxelInfo. Callers must
                // check for null.
                return m_Annotations;
            }
        }

        //! Return a dictionary from annotation to orientation. This field
        //! may be null if no annotations had orientations attached.
        public Dictionary<int, XYZ> Orientations
        {
            get
            {
                return m_Orientations;
            }
        }

        /// <summary>
        /// Copy with its own annotation set and orientation dictionary.
        /// </summary>
        internal BoundingVoxelInfo DeepClone()
        {
            BoundingVoxelInfo newClone = this.MemberwiseClone() as BoundingVoxelInfo;
            if (m_Annotations != null)
            {
                newClone.m_Annotations = new HashSet<int>(m_Annotations);
            }
            if (m_Orientations != null)
            {
                newClone.m_Orientations = new Dictionary<int, XYZ>(m_Orientations);
            }
            return newClone;
        }

        public int AnnotationCount()
        {
            if (m_Annotations != null)
            {
                return m_Annotations.Count();
            }

            return 0;
        }

        /// <summary>
        /// annotation sets
        /// </summary>
        private HashSet<int> m_Annotations;

        /// <summary>
        /// orientations
        /// </summary>
        private Dictionary<int, XYZ> m_Orientations;
    }
}
