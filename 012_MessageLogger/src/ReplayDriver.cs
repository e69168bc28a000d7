/*
 * Writes root events to the log in their serialized descriptor form and replays such strings
 * later. Replay parses a string and offers the descriptor to each registered replayer in the order
 * AddReplayer added them, stopping at the first that returns true. One shared instance holds that
 * list.
 */
using log4net;
using System.Collections.Generic;

namespace MessageLogger
{
    public class ReplayDriver
    {
        private static ReplayDriver _theDriver = new ReplayDriver();
        public static ReplayDriver Instance
        {
            get
            {
                return _theDriver;
            }
        }

        private List<IReplayer> m_Replayers = new List<IReplayer>();

        private ReplayDriver()
        {

        }
        
        public void LogRootEvent(CodeEventDescriptor eventDesc)
        {
            ILog logger = Config.Logger;
            // Logged at Debug, so lines appear only where the configuration enables that level;
            // AsString is the form FromString parses back.
            logger.Debug(eventDesc.AsString);
        }

        ///<summary>
        /// Will return true if anyone in the chain of Replayers handles this event
        ///</summary>
        public bool ReplayRootEvent(CodeEventDescriptor eventDesc)
        {
            bool rv = false;
            // Unlike comparison, there is no type filter: Directive and DataCompare descriptors
            // both reach the replayers.
            foreach (IReplayer r in this.m_Replayers)
            {
                if(r.Replay(eventDesc))
                {
                    rv = true;
                    break;
                }
            }
            return rv;
        }

        public static bool Replay(string sEventDesc)
        {
            CodeEventDescriptor eventDesc = CodeEventDescriptor.FromString(sEventDesc);
            // Null when the string does not split into five fields.
            if(null == eventDesc)
            {
                return false;
            }
            return(Instance.ReplayRootEvent(eventDesc));
        }

        public void AddReplayer(IReplayer replayer)
        {
            this.m_Replayers.Add(replayer);
        }
    }
}
