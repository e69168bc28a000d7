// Stand-in for the steel engine object API (Autodesk.RenreDex.DocumentManagement): an engine document holding model objects in memory.
using System.Collections.Generic;
using Autodesk.RenreDex.CADAccess;
using Autodesk.RenreDex.CADLink.Database;

namespace Autodesk.RenreDex.DocumentManagement
{
    public class Document
    {
        private readonly List<FilerObject> m_objects = new List<FilerObject>();
        private long m_nextHandle = 1;

        public Document(string name) { Name = name; }

        public string Name { get; private set; }

        internal IList<FilerObject> Objects { get { return m_objects; } }

        /// <summary>Adds the object to the model and gives it its id.</summary>
        public ObjectId AddToDatabase(FilerObject obj)
        {
            obj.Id = new ObjectId(m_nextHandle++);
            m_objects.Add(obj);
            return obj.Id;
        }
    }
}
