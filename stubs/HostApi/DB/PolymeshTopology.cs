// Stand-in for the CAD host API: a tessellated face met during 3-D export (the 2-D export sends none).
namespace Autodesk.Revit.DB
{
    public class PolymeshTopology
    {
        internal PolymeshTopology() { }
    }
}
