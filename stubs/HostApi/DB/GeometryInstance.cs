// Stand-in for the CAD host API: an instance of a symbol's geometry inside an element's geometry.
namespace Autodesk.Revit.DB
{
    public class GeometryInstance : GeometryObject
    {
        /// <summary>Host-only: the host builds instances from the symbol geometry and its placement.</summary>
        public GeometryInstance(GeometryElement symbolGeometry, Transform transform)
        {
            SymbolGeometry = symbolGeometry;
            Transform = transform;
        }

        public GeometryElement SymbolGeometry { get; private set; }
        public Transform Transform { get; private set; }
    }
}
