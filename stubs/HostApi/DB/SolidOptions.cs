// Stand-in for the CAD host API: options (material, graphics style) for solids built by GeometryCreationUtilities.
namespace Autodesk.Revit.DB
{
    public class SolidOptions
    {
        public SolidOptions(ElementId materialId, ElementId graphicsStyleId)
        {
            MaterialId = materialId;
            GraphicsStyleId = graphicsStyleId;
        }

        public ElementId MaterialId { get; set; }
        public ElementId GraphicsStyleId { get; set; }

        /// <summary>Host-internal: history key stamped on the faces and edges of the built solid.</summary>
        public int ExtraFaceAndEdgeHistoryKey { get; set; } = -1;
    }
}
