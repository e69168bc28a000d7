// Stand-in for the steel engine object API (Autodesk.RenreDex.DocumentManagement): a scope in which a document's objects may be read (and written unless read-only).
using System;

namespace Autodesk.RenreDex.DocumentManagement
{
    public class DocumentAccess : IDisposable
    {
        [ThreadStatic] private static Document s_accessed;
        [ThreadStatic] private static int s_depth;

        internal static Document AccessedDocument { get { return s_accessed; } }

        public DocumentAccess(Document doc, bool readOnly)
        {
            if (doc == null)
                throw new ArgumentNullException("doc");
            if (s_depth > 0 && s_accessed != doc)
                throw new InvalidOperationException("Another document is being accessed.");
            s_accessed = doc;
            s_depth++;
        }

        public void Commit() { }

        public void Dispose()
        {
            if (s_depth > 0 && --s_depth == 0)
                s_accessed = null;
        }
    }
}
