// Stand-in for the steel engine object API (Autodesk.RenreDex.CADAccess): access to the objects of the document opened by a DocumentAccess.
using System;
using System.Linq;
using Autodesk.RenreDex.CADLink.Database;
using Autodesk.RenreDex.DocumentManagement;

namespace Autodesk.RenreDex.CADAccess
{
    public static class DatabaseManager
    {
        private static Document Accessed
        {
            get
            {
                var doc = DocumentAccess.AccessedDocument;
                if (doc == null)
                    throw new InvalidOperationException("No document access is open.");
                return doc;
            }
        }

        public static void GetModelObjectIds(out ObjectId[] ids, ClassTypeFilter filter)
        {
            ids = Accessed.Objects.Where(o => filter == null || filter.Filter(o)).Select(o => o.Id).ToArray();
        }

        public static FilerObject Open(ObjectId id)
        {
            return Accessed.Objects.FirstOrDefault(o => o.Id.Equals(id));
        }
    }
}
