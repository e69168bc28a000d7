// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): a transaction on the IFC file: instances created inside it are removed again unless it is committed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCTransaction : IDisposable
    {
        private readonly IFCFile m_file;
        private readonly HashSet<IFCAnyHandle> m_before;
        private bool m_done;

        public IFCTransaction(IFCFile file)
        {
            m_file = file;
            m_before = new HashSet<IFCAnyHandle>(file.GetInstances());
        }

        public IFCTransactionStatus Commit()
        {
            m_done = true;
            return IFCTransactionStatus.Committed;
        }

        public IFCTransactionStatus RollBack()
        {
            foreach (var h in m_file.GetInstances().Where(h => !m_before.Contains(h)))
                m_file.Delete(h);
            m_done = true;
            return IFCTransactionStatus.RolledBack;
        }

        public void Dispose()
        {
            if (!m_done)
                RollBack();
        }
    }
}
