// Stand-in for the CAD host API: a material element (its name is what exporters write).
namespace Autodesk.Revit.DB
{
    public class Material : Element
    {
        public Color Color { get; set; }
    }
}
