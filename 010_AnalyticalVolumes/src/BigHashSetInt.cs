using System.Collections;
using System.Collections.Generic;

// NOTE NOTE NOTE
//
// Instances of BigHashSetInt are replacements for instances of HashSet<int>
// which support more than 2^31 elements. HashSet<int> would hold up to 2^31 elements (maybe even 2^31 minus a bit extra)
// because HashSet itself uses primitives.
//
// BigHashSet, on the other hand, puts all its entries into separate HashSets where every
// entry's values (the integer keys) will be (integer division keyValOrig/536870912), and the separate HashSet itself is replaced in
// the BigHashSet by the value of (modulus keyValOrig%536870912).
//
// -1 is probably a bad idea for keys, though, since it will be interpreted as Low X=(2^29)-1, High X=2^25.
namespace AnalyticalVolumes
{
    /// <summary>
    /// Walks every per-hi inner set in dictionary order and yields the full keys, each rebuilt from
    /// its hi and lo parts. Sets with no members are skipped.
    /// </summary>
    class BigHashSetIntEnumerator : IEnumerator<int>
    {
        protected BigHashSetInt m_Set;
        IEnumerator<KeyValuePair<int, ISet<int>>> m_TopLevelIter;
        IEnumerator<int> m_Iter;
        bool m_init;

        public BigHashSetIntEnumerator( BigHashSetInt hashSet )
        {
            m_Set = hashSet;
        }

        int GetCurrent()
        {
            if( !m_init )
            {
                throw new System.InvalidOperationException( "Enumerator not initialized.");
            }
            
            // Rebuilds the full key that was passed to Add from the hi and lo parts.
            return IntKeySplitter.CombineKey( m_TopLevelIter.Current.Key, m_Iter.Current );
        }

        public int Current
        {
            get
            {
                return GetCurrent();
            }
        }

        public void Dispose()
        {
            if( m_TopLevelIter != null )
            {
                m_TopLevelIter.Dispose();
            }

            if (m_Iter != null )
            {
                m_Iter.Dispose();
            }
        }

        object IEnumerator.Current
        {
            get
            {
                return GetCurrent();
            }
        }

        public bool MoveNext()
        {
            if( !m_init )
            {
                return GoToFirst();
            }

            // Finish the current inner set before advancing to the next dictionary entry.
            if( m_Iter.MoveNext() )
            {
                return true;
            }
            
            // If we get here, then we need to go to the next keyVal Entry,
            // if there is one.
            if( !m_TopLevelIter.MoveNext() )
            {
                return false;
            }

            // Look for the next Entry containing members,
            // and only if that fails return.
            ISet<int> potentialSet = null;
            // Skip inner sets that are null or empty. Remove never deletes an emptied set from the
            // dictionary, so empty sets can appear here.
            do
            {
                potentialSet = m_TopLevelIter.Current.Value;

                if (potentialSet != null && potentialSet.Count > 0)
                {
                    break;
                }
            } while (m_TopLevelIter.MoveNext());

            // We went through the rest of the sets and none
            // of them have any members.
            if (potentialSet == null || potentialSet.Count == 0)
            {
                return false;
            }

            m_Iter = potentialSet.GetEnumerator();
            m_Iter.Reset();
            return m_Iter.MoveNext();
        }

        /// <summary>
        /// Throws NullReferenceException if called before the first MoveNext, because both
        /// iterators are still null then.
        /// </summary>
        public void  Reset()
        {
            m_init = false;
            // Resets on Dictionary and HashSet enumerators throw NotSupportedException after the
            // collection has changed.
            m_TopLevelIter.Reset();
            m_Iter.Reset();
        }

        /// <summary>
        /// Lazily opens the top-level iterator and positions it on the first member. It returns
        /// false for an empty set and leaves m_init false.
        /// </summary>
        private bool GoToFirst()
        {
            IDictionary<int, ISet<int>> d = m_Set.Contents;
            m_TopLevelIter = d.GetEnumerator();

            if (m_TopLevelIter == null)
            {
                return false;
            }

            m_TopLevelIter.Reset();

            // Move to the first dictionary entry that has
            // at least one member.

            if( !m_TopLevelIter.MoveNext() )
            {
                return false;
            }

            ISet<int> potentialSet = null;

            do
            {
                potentialSet = m_TopLevelIter.Current.Value;

                if ( potentialSet != null 
                     && potentialSet.Count > 0 )
                {
                    break;
                }
            } while( m_TopLevelIter.MoveNext() );

            if (potentialSet == null || potentialSet.Count == 0 )
            {
                return false;
            }
            
            m_Iter = potentialSet.GetEnumerator();

            if (m_Iter == null)
            {
                return false;
            }

            m_Iter.Reset();
            if( !m_Iter.MoveNext() )
            {
                return false;
            }

            m_init = true;
            return true;
        }
    }

    /// <summary>
    /// Integer set stored as a dictionary of small HashSets. Each key is split by IntKeySplitter
    /// into a hi part, used as the dictionary key, and a lo part, stored in that entry's set.
    /// </summary>
    public class BigHashSetInt : IEnumerable<int>
    {
        public IDictionary<int, ISet<int>> Contents
        {
            get
            {
                return m_BigHashSetInt;
            }
        }

        public bool Contains( int key )
        {

            IntKeySplitter.SplitKey( key, out int hi, out int lo );

            if( !m_BigHashSetInt.TryGetValue( hi, out ISet<int> theHashSet ) )
            {
                return false;
            }

            return theHashSet.Contains( lo );
        }

        public void Add( int key )
        {
            IntKeySplitter.SplitKey( key, out int hi, out int lo );

            if( !m_BigHashSetInt.TryGetValue( hi, out ISet<int> theHashSet ) )
            {
                theHashSet = new HashSet<int>();
                // The inner set for a hi part is created on first use and kept even after it
                // becomes empty.
                m_BigHashSetInt[hi] = theHashSet;
            }

            // HashSet.Add returns false for a duplicate, so m_Count counts distinct keys only.
            if( theHashSet.Add( lo ) )
            {
                ++m_Count;
            }
        }

        public bool Remove( int key )
        {
            IntKeySplitter.SplitKey( key, out int hi, out int lo );

            if (!m_BigHashSetInt.TryGetValue(hi, out ISet<int> theHashSet ) )
            {
                return false;
            }

            bool returnval = theHashSet.Remove( lo );

            if( returnval )
            {
                --m_Count;
            }

            return returnval;
        }

        /// <summary>
        /// This is a method, not a property, so LINQ Count() is not used here. It runs in O(1).
        /// </summary>
        public int Count()
        {
            return m_Count;
        }

        public IEnumerator<int> GetEnumerator()
        {
            return new BigHashSetIntEnumerator( this );
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        protected IDictionary<int, ISet<int> > m_BigHashSetInt = new Dictionary<int, ISet<int>>();
        private int m_Count = 0;
    }
}
