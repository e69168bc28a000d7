/*
 * Groups integer values with a union-find forest and reports only the groups that unions produced.
 * Values map to array slots through an offset, so a range can start at any minimum. makeUnion
 * links roots and marks the receiving root, and findKing shortens paths as it climbs. getAllSets
 * and the nested enumerator use the same rule: a value is reported when its root is another slot
 * or its root was marked by a union. Values never passed to makeUnion stay out of both outputs,
 * and nothing is reported until some union call passes the range check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace AnalyticalVolumes
{
    /// <summary>
    /// One reported element: the value, the order-of-appearance number of its group, and its root
    /// slot, which can be sorted on to reorder groups; -1 means not yet filled.
    /// </summary>
    public class ObjectInSubsetInfo
    {
        public int ObjIndex = -1;
        public int SubsetIndex = -1;
        public int SubsetSortIndex = -1;
    }

    // Essentially a union-find, we return a list of groups of
    // parents that had unions and which have at least one member.
    public class DisjointSets : IEnumerable<ObjectInSubsetInfo>
    {
        /// <summary>
        /// Covers values 0 to numValues-1 with zero offset; a zero or negative count gives empty
        /// arrays, so every later call finds no slots.
        /// </summary>
        public DisjointSets( int numValues )
        {
            m_madeUnion = false;
            m_numValues = numValues;
            if( m_numValues <= 0 )
            {
                m_numValues = 0;
            }

            m_offset = 0;

            m_parents = new int[ m_numValues ];
            m_ranks = new int[ m_numValues ];
            m_bWasMergeTarget = new bool[ m_numValues ];

            for( int i=0; i<m_numValues; ++i )
            {
                m_parents[i] = i;
                m_ranks[i] = 0;
                m_bWasMergeTarget[i] = false;
            }
        }

        /// <summary>
        /// Covers minVal through maxVal, and m_offset = -minVal moves minVal to slot 0, e.g.
        /// (10,14) gives five slots with 12 at slot 2. If maxVal &lt; minVal - 1 the size is
        /// negative and array creation throws OverflowException.
        /// </summary>
        public DisjointSets( int minVal, int maxVal )
        {
            m_madeUnion    = false;
            m_numValues    = maxVal - minVal + 1;
            m_offset       = -minVal;
            m_parents      = new int[ m_numValues ];
            m_ranks        = new int[ m_numValues ];
            m_bWasMergeTarget = new bool[ m_numValues ];

            for( int i=0; i<m_numValues; ++i )
            {
                m_parents[i] = i;
                m_ranks[i] = 0;
                m_bWasMergeTarget[i] = false;
            }
        }

        public bool   MadeUnion
        {
            get { return m_madeUnion; }
        }

        /// <summary>
        /// Values outside the covered range are silently ignored. A union of a value with itself
        /// marks its root, so a single value still counts as a group. Two values already sharing a
        /// root change nothing but still set MadeUnion.
        /// </summary>
        public void makeUnion( int x, int y )
        {
            bool bxy       = x == y;
            int  xInternal = x + m_offset;
            int  yInternal = y + m_offset;

            if (   xInternal < 0
                || xInternal >= m_numValues
                || yInternal < 0
                || yInternal >= m_numValues )
            {
                return;
            }

            int xRoot = findKing( xInternal );
            int yRoot = bxy ? xRoot : findKing( yInternal );

            if (   xRoot < 0
                || yRoot < 0 )
            {
                return;
            }

            m_madeUnion = true;

            if( bxy )
            {
                if( xInternal == xRoot )
                {
                    m_bWasMergeTarget[xRoot] = true;
                }

                return;
            }

            if (xRoot == yRoot)
            {
                return;
            }

            // Ranks at the two given slots decide which root goes under the other; on a tie x's
            // root goes under y's and y's slot rank grows. With (10,14) on fresh sets,
            // makeUnion(11,13) puts slot 1 under slot 3, marks slot 3 and raises its rank to 1.
            if( m_ranks[xInternal] > m_ranks[yInternal] )
            {
                m_parents[yRoot] = xRoot;
                m_bWasMergeTarget[xRoot] = true;
            }
            else
            {
                m_parents[xRoot] = yRoot;
                m_bWasMergeTarget[yRoot] = true;
                if (m_ranks[xInternal] == m_ranks[yInternal] )
                {
                    m_ranks[yInternal] += 1;
                }
            }
        }

        /// <summary>
        /// Returns -1 for out-of-range slots; otherwise it climbs to the root recursively and
        /// points every visited slot straight at it, so later lookups are shorter.
        /// </summary>
        private int findKing(int xInternal)
        {
            if (xInternal < 0
                || xInternal >= m_numValues )
            {
                return -1;
            }

            if( xInternal != m_parents[xInternal] )
            {
                m_parents[ xInternal ] = findKing( m_parents[xInternal] );
            }

            return m_parents[ xInternal ];
        }

        /// <summary>
        /// Collects each reported value under its root's slot, then copies the non-empty buckets
        /// out in root slot order. Continuing the (10,14) example, 11 and 13 share root slot 3, so
        /// the result is one set {11, 13}, and 10, 12 and 14 are left out.
        /// </summary>
        public HashSet<int>[] getAllSets()
        {
            if( !m_madeUnion )
            {
                return new HashSet<int>[0];
            }

            if( m_numValues <= 0 )
            {
                return new HashSet<int>[0];
            }

            int numSets = 0;
            HashSet<int>[]   setsMembership = new HashSet<int>[ m_numValues ];
            for( int i=0; i<m_numValues; ++i )
            {
                setsMembership[i] = new HashSet<int>();
            }

            for( int i=0; i<m_numValues; ++i )
            {
                int root = findKing(i);
                // True when the element belongs in the output.
                bool bInUnion = ( root != i )
                                || m_bWasMergeTarget[root];

                if( !bInUnion )
                {
                    continue;
                }

                // Each reported root is counted once, when the scan reaches its own slot, and that
                // count sizes the output array.
                if( root == i )
                {
                    ++numSets;
                }

                setsMembership[ root ].Add( i - m_offset );
            }

            if( 0 == numSets )
            {
                return new HashSet<int>[0];
            }

            HashSet<int>[] setsToReturn = new HashSet<int>[ numSets ];

            int outputSetIdx = 0;
            for( int i=0; i<m_numValues; ++i )
            {
                if( 0 == setsMembership[i].Count() )
                {
                    continue;
                }

                // numSets and the non-empty buckets should agree, since only reported roots
                // receive members; on a mismatch the method warns through DebugMessage and returns
                // an empty array.
                if( outputSetIdx >= numSets )
                {
                    var exc = new InvalidOperationException( "Inconsistency in DisjointIntSets::getAllSets: outputSetIdx >= numNonEmptySets.");

                    DebugMessage.Warn( exc.Message, "Sam Rivers", "9/27/2011");

                    return new HashSet<int>[0];
                }

                setsToReturn[ outputSetIdx ] = setsMembership[i];
                ++outputSetIdx;
            }

            return setsToReturn;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IEnumerator<ObjectInSubsetInfo> GetEnumerator()
        {
            return new DisjointSetsEnum( this );
        }

        /// <summary>
        /// Walks slots in ascending order and yields only reported values, numbering groups 0, 1, 2
        /// in the order their first member is met, which can differ from the root slot order used
        /// by getAllSets.
        /// </summary>
        private class DisjointSetsEnum : IEnumerator<ObjectInSubsetInfo>
        {
            public DisjointSetsEnum( DisjointSets disjointSets )
            {
                m_disjointSets = disjointSets;
            }

            public bool MoveNext()
            {
                if( !m_disjointSets.m_madeUnion )
                {
                    return false;
                }

                // Steps past the previous element before scanning; the starting value of -1 makes
                // the first call begin at slot 0.
                ++m_curObjIdxInternal;
                m_curObjRootIdxInternal = -1;

                if( m_curObjIdxInternal >= m_disjointSets.m_numValues )
                {
                    return false;
                }

                for( ; m_curObjIdxInternal < m_disjointSets.m_numValues; ++m_curObjIdxInternal )
                {
                    m_curObjRootIdxInternal = m_disjointSets.findKing(m_curObjIdxInternal);

                    bool bInUnion = ( m_curObjRootIdxInternal != m_curObjIdxInternal )
                                     || m_disjointSets.m_bWasMergeTarget[m_curObjRootIdxInternal];

                    if( bInUnion )
                    {
                        break;
                    }
                }

                if (m_curObjIdxInternal >= m_disjointSets.m_numValues )
                {
                    return false;
                }

                // The map gives every member of one root the same subset number across calls.
                if( !m_rootObjIdxToSubsetIdxMap.TryGetValue( m_curObjRootIdxInternal, out m_curSubsetIndex ) )
                {
                    m_curSubsetIndex = m_nextSubsetIndex;
                    ++m_nextSubsetIndex;
                    m_rootObjIdxToSubsetIdxMap[m_curObjRootIdxInternal] = m_curSubsetIndex;
                }

                return true;
            }

            public void Reset()
            {
                m_curObjIdxInternal = -1;
            }

            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            /// <summary>
            /// The same ObjectInSubsetInfo instance is refilled on every read, so callers that keep
            /// results must copy its fields.
            /// </summary>
            public ObjectInSubsetInfo Current
            {
                get
                {
                    if( 0 <= m_curObjIdxInternal
                        && m_curObjIdxInternal < m_disjointSets.m_numValues )
                    {
                        m_objInSubsetInfo.ObjIndex = m_curObjIdxInternal - m_disjointSets.m_offset;
                        m_objInSubsetInfo.SubsetIndex = m_curSubsetIndex;
                        m_objInSubsetInfo.SubsetSortIndex = m_curObjRootIdxInternal;
                        return m_objInSubsetInfo;
                    }

                    throw new InvalidOperationException();
                }
            }

            public void Dispose() { }

            private DisjointSets     m_disjointSets;
            private Dictionary<int, int>  m_rootObjIdxToSubsetIdxMap = new Dictionary<int, int>();
            int                      m_curObjIdxInternal     = -1;
            int                      m_curSubsetIndex        = -1; //<! this is the index (query order) for the default subset enumeration.
            int                      m_curObjRootIdxInternal = -1; //<! this is the value that can be sorted upon to create a new ordering of the subsets.
            ObjectInSubsetInfo m_objInSubsetInfo       = new ObjectInSubsetInfo();
            int                m_nextSubsetIndex        = 0;
        }

        private bool          m_madeUnion;
        private int                m_numValues;
        private int                m_offset;     // translate provided values based on desired minimum into m_parents index.
        private bool[]             m_bWasMergeTarget;
        private int[]              m_parents;
        private int[]              m_ranks;
    }
}
