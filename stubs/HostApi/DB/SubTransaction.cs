// Stand-in for the CAD host API: a part of an open transaction that can be rolled back on its own.
using System;

namespace Autodesk.Revit.DB
{
    public class SubTransaction : IDisposable
    {
        private readonly Document m_document;
        private TransactionStatus m_status = TransactionStatus.Uninitialized;
        private int m_logStart;

        public SubTransaction(Document document) { m_document = document; }

        public TransactionStatus GetStatus() { return m_status; }
        public bool HasStarted() { return m_status != TransactionStatus.Uninitialized; }
        public bool HasEnded() { return m_status == TransactionStatus.Committed || m_status == TransactionStatus.RolledBack; }

        public TransactionStatus Start()
        {
            if (m_document.ActiveTransaction == null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A sub-transaction needs an open transaction.");
            m_logStart = m_document.UndoLogCount;
            m_status = TransactionStatus.Started;
            return m_status;
        }

        public TransactionStatus Commit()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The sub-transaction has not been started.");
            m_status = TransactionStatus.Committed;
            return m_status;
        }

        public TransactionStatus RollBack()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The sub-transaction has not been started.");
            m_document.UndoTo(m_logStart);
            m_status = TransactionStatus.RolledBack;
            return m_status;
        }

        public void Dispose()
        {
            if (m_status == TransactionStatus.Started)
                RollBack();
        }
    }
}
