// Stand-in for the CAD host API: a group of transactions committed or rolled back together.
using System;

namespace Autodesk.Revit.DB
{
    public class TransactionGroup : IDisposable
    {
        private readonly Document m_document;
        private string m_name;
        private TransactionStatus m_status = TransactionStatus.Uninitialized;
        private int m_logStart;

        public TransactionGroup(Document document) : this(document, null) { }
        /// <summary>
        /// This stub does not check the document for null and only fails later, in Start. Revit
        /// throws an ArgumentNullException here, as this stub's Transaction constructor does.
        /// </summary>
        public TransactionGroup(Document document, string name) { m_document = document; m_name = name; }

        public bool IsValidObject { get { return true; } }
        public string GetName() { return m_name; }
        public TransactionStatus GetStatus() { return m_status; }

        public TransactionStatus Start(string name) { m_name = name; return Start(); }

        public TransactionStatus Start()
        {
            if (m_status != TransactionStatus.Uninitialized)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The group has already been started.");
            if (m_document.ActiveTransaction != null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A transaction is open in the document.");
            m_logStart = m_document.UndoLogCount;
            m_status = TransactionStatus.Started;
            return m_status;
        }

        public TransactionStatus Commit() { return End(TransactionStatus.Committed); }
        /// <summary>
        /// This behaves exactly like Commit in this stub. In Revit, Assimilate also merges the
        /// group's transactions into one undo entry that bears the group's name.
        /// </summary>
        public TransactionStatus Assimilate() { return End(TransactionStatus.Committed); }

        public TransactionStatus RollBack()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The group has not been started.");
            if (m_document.ActiveTransaction != null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A transaction of the group is still open.");
            m_document.UndoTo(m_logStart);
            m_status = TransactionStatus.RolledBack;
            return m_status;
        }

        private TransactionStatus End(TransactionStatus status)
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The group has not been started.");
            if (m_document.ActiveTransaction != null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A transaction of the group is still open.");
            m_status = status;
            return m_status;
        }

        public void Dispose()
        {
            if (m_status == TransactionStatus.Started && m_document.ActiveTransaction == null)
                RollBack();
        }
    }
}
