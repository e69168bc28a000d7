// Stand-in for the steel engine object API (Autodesk.RenreDex.DocumentManagement): the engine's open documents.
using System;

namespace Autodesk.RenreDex.DocumentManagement
{
    public static class DocumentManager
    {
        private static Document s_current;

        /// <summary>The current document; throws when none is open.</summary>
        public static Document GetCurrentDocument()
        {
            if (s_current == null)
                throw new InvalidOperationException("No document is open.");
            return s_current;
        }

        /// <summary>Opens the document in the engine and makes it current.</summary>
        public static void OpenDocument(Document doc) { s_current = doc; }

        public static void CloseDocument(Document doc)
        {
            if (s_current == doc)
                s_current = null;
        }
    }
}
