// Stand-in for the CAD host API: export helpers. The gbXML document id is a GUID made once per document.
using System;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
    public static class ExportUtils
    {
        private static readonly ConditionalWeakTable<Document, object> s_ids = new ConditionalWeakTable<Document, object>();

        public static Guid GetGBXMLDocumentId(Document document)
        {
            return (Guid)s_ids.GetValue(document, d => Guid.NewGuid());
        }
    }
}
