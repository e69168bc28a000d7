// Stand-in for the CAD host API: the definition (name) of a parameter.
namespace Autodesk.Revit.DB
{
    public abstract class Definition
    {
        public abstract string Name { get; }
    }
}
