// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): the exporter's information about one building storey.
namespace Autodesk.Revit.DB.IFC
{
    public class IFCLevelInfo
    {
        /// <summary>Host-only: created by the exporter for each exported level.</summary>
        public IFCLevelInfo(IFCAnyHandle buildingStorey, double elevation, double distanceToNextLevel)
        {
            GetBuildingStorey = buildingStorey;
            Elevation = elevation;
            DistanceToNextLevel = distanceToNextLevel;
        }

        public IFCAnyHandle GetBuildingStorey { get; private set; }
        public double Elevation { get; private set; }
        public double DistanceToNextLevel { get; private set; }

        /// <summary>Products placed on this storey.</summary>
        public System.Collections.Generic.List<IFCAnyHandle> RelatedProducts { get; } = new System.Collections.Generic.List<IFCAnyHandle>();
    }
}
