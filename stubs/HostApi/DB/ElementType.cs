// Stand-in for the CAD host API: base class of element types (family types, wall types ...).
namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
        public string FamilyName { get; set; } = "";
    }
}
