// Stand-in for the steel engine object API (Autodesk.RenreDex.ConstructionTypes): a building element of the model (beam, plate ...).
using Autodesk.RenreDex.CADAccess;
using Autodesk.RenreDex.Geometry;

namespace Autodesk.RenreDex.ConstructionTypes
{
    public abstract class ConstructionElement : FilerObject
    {
        public string Name { get; set; }
        public string MaterialName { get; set; }

        /// <summary>Bounding box of the element's body in millimetres, or null when it has none.</summary>
        public abstract Extents GeomExtents { get; }

        public override bool IsKindOf(eObjectType type)
        {
            return type == eObjectType.kBaseElements || base.IsKindOf(type);
        }
    }
}
