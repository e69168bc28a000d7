// Stand-in for the steel engine object API (Autodesk.RenreDex.CADLink.Database): the id of an object in an engine document.
namespace Autodesk.RenreDex.CADLink.Database
{
    public class ObjectId
    {
        public ObjectId(long handle) { Handle = handle; }

        public long Handle { get; private set; }

        public override bool Equals(object obj) { var o = obj as ObjectId; return o != null && o.Handle == Handle; }
        public override int GetHashCode() { return Handle.GetHashCode(); }
        public override string ToString() { return Handle.ToString(); }
    }
}
