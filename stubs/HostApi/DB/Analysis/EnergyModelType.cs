// Stand-in for the CAD host API: whether the energy model is made from rooms/spaces or from building elements.
namespace Autodesk.Revit.DB.Analysis
{
    public enum EnergyModelType
    {
        SpatialElement = 0,
    }
}
