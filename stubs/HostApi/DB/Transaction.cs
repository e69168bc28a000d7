// Stand-in for the CAD host API: a transaction on a document. Only one runs at a time; Commit reports
// the changes through DocumentChanged, RollBack (or Dispose while started) undoes them.
using System;

namespace Autodesk.Revit.DB
{
    public class Transaction : IDisposable
    {
        private readonly Document m_document;
        private string m_name;
        private TransactionStatus m_status = TransactionStatus.Uninitialized;
        private int m_logStart;

        public Transaction(Document document) : this(document, null) { }
        public Transaction(Document document, string name)
        {
            if (document == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("document");
            m_document = document;
            m_name = name;
        }

        public bool IsValidObject { get { return true; } }
        public string GetName() { return m_name; }
        public TransactionStatus GetStatus() { return m_status; }

        public TransactionStatus Start(string name)
        {
            m_name = name;
            return Start();
        }

        public TransactionStatus Start()
        {
            if (string.IsNullOrEmpty(m_name))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has no name.");
            if (m_status != TransactionStatus.Uninitialized)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has already been started.");
            if (m_document.ActiveTransaction != null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("Another transaction is already open in the document.");
            if (m_document.IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The document is read-only.");
            m_logStart = m_document.UndoLogCount;
            m_document.BeginChanges(this);
            m_status = TransactionStatus.Started;
            return m_status;
        }

        /// <summary>
        /// This stub always ends as Committed because it runs no failure processing or
        /// regeneration. In Revit, failure handling during a commit can make it return RolledBack
        /// or Pending instead.
        /// </summary>
        public TransactionStatus Commit()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has not been started.");
            m_status = TransactionStatus.Committed;
            m_document.EndChanges(true);
            return m_status;
        }

        public TransactionStatus RollBack()
        {
            if (m_status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has not been started.");
            m_document.UndoTo(m_logStart);
            m_status = TransactionStatus.RolledBack;
            m_document.EndChanges(false);
            return m_status;
        }

        public void Dispose()
        {
            if (m_status == TransactionStatus.Started)
                RollBack();
        }
    }
}
