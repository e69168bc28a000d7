// Stand-in for the CAD host API: AssetPropertyType (values as the host numbers them); unused, it gives the project's "using Autodesk.Revit.DB.Visual" its namespace.

namespace Autodesk.Revit.DB.Visual
{
    public enum AssetPropertyType
    {
        APT_Unknown = 0, APT_Boolean = 2, APT_Integer = 4, APT_Double = 5, APT_String = 11
    }
}
