// Stand-in for the CAD host API: the kind of change an updater trigger reacts to (element addition,
// deletion, or several of them joined).
namespace Autodesk.Revit.DB
{
    public class ChangeType
    {
        [System.Flags]
        internal enum Kinds { None = 0, Addition = 1, Deletion = 2 }

        internal ChangeType(Kinds kinds) { HostKinds = kinds; }

        internal Kinds HostKinds { get; private set; }

        public static ChangeType ConcatenateChangeTypes(ChangeType type1, ChangeType type2)
        {
            return new ChangeType(type1.HostKinds | type2.HostKinds);
        }
    }
}
