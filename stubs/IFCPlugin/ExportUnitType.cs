// Stand-in for the steel engine's IFC export plug-in (IFCPlugin): the unit system of an IFC export.
namespace IFCPlugin
{
    public enum ExportUnitType
    {
        Metric = 0,
        Imperial = 1
    }
}
