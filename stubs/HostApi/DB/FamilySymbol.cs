// Stand-in for the CAD host API: a family type that family instances are placed from.
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : ElementType
    {
    }
}
