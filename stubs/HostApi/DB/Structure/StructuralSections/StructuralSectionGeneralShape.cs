// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): general shape families of structural sections.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public enum StructuralSectionGeneralShape
    {
        NotDefined = 0,
        I, T, H, R, F, S, W, U, L, C, LZ, CEx
    }
}
