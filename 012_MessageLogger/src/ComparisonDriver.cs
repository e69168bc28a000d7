/*
 * Decides whether a recorded event and its replayed counterpart match. The static Compare parses
 * both serialized descriptors, then the single shared ComparisonDriver offers the pair to each
 * registered comparator in the order AddComparator added them, stopping at the first that returns
 * true. Unparseable strings, or any pair that is not DataCompare on both sides, yield false
 * without any comparator being called.
 */
using log4net;
using System.Collections.Generic;

namespace MessageLogger
{
    public interface IComparator
    {
        /// <summary>
        /// Return true only when this comparator handles the pair; false lets the next comparator
        /// in the chain try.
        /// </summary>
        bool Compare(CodeEventDescriptor cedRecorded, CodeEventDescriptor cedReplayed);
    }

    public class ComparisonDriver
    {
        public static ComparisonDriver Instance
        {
            get
            {
                return s_theDriver;
            }
        }


        /// <summary>
        /// List order is the order dispatchCompare consults comparators.
        /// </summary>
        List<IComparator> m_Comparators = new List<IComparator>();
        static ComparisonDriver s_theDriver = new ComparisonDriver();
        private ComparisonDriver()
        {

        }

        ///<summary>
        /// Add a comparator to the end of the chain of comparators.
        ///</summary>
        public void AddComparator(IComparator comparator)
        {
            m_Comparators.Add(comparator);
        }

        ///<summary>
        /// Will return true if anyone in the chain of Comparators handles this event
        ///</summary>
        public bool dispatchCompare(CodeEventDescriptor cedRecorded, CodeEventDescriptor cedReplayed)
        {
            // Both sides must be DataCompare; for example, a Directive recorded event paired with
            // a DataCompare replayed event returns false here.
            if(!(cedRecorded.CeType == CodeEventDescriptor.CodeEventType.DataCompare &&
                cedReplayed.CeType == CodeEventDescriptor.CodeEventType.DataCompare))
            {
                return false;
            }

            foreach (IComparator cmp in this.m_Comparators)
            {
                if(cmp.Compare(cedRecorded, cedReplayed))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool Compare(string strRecordedEd, string strReplayedEd)
        {
            
            CodeEventDescriptor cedRecorded = CodeEventDescriptor.FromString(strRecordedEd);
            
            CodeEventDescriptor cedReplayed = CodeEventDescriptor.FromString(strReplayedEd);

            // FromString returns null unless exactly five fields remain; "$Directive$Microwave$"
            // splits into three fields after the leading separator is stripped, so it fails.
            if(null == cedRecorded || null == cedReplayed)
            {
                return false;
            }

            return Instance.dispatchCompare(cedRecorded, cedReplayed);
        }
    }
}
