// Stand-in for the CAD host API: base of the point sets analysis values are attached to.
namespace Autodesk.Revit.DB.Analysis
{
    public abstract class FieldDomainPoints
    {
        internal abstract int Count { get; }
    }
}
