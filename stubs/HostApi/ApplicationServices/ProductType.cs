// Stand-in for the CAD host API: the edition of the host product.
namespace Autodesk.Revit.ApplicationServices
{
    public enum ProductType
    {
        Unknown = 0,
        Revit = 1,
        Structure = 3,
        Architecture = 4,
        LT = 5
    }
}
