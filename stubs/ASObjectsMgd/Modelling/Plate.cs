// Stand-in for the steel engine object API (Autodesk.RenreDex.Modelling): a rectangular plate lying in an XY plane at the given corner.
using Autodesk.RenreDex.ConstructionTypes;
using Autodesk.RenreDex.Geometry;

namespace Autodesk.RenreDex.Modelling
{
    public class Plate : AtomicElement
    {
        public Plate(Point3d corner, double length, double width, double thickness)
        {
            Corner = corner; Length = length; Width = width; Thickness = thickness;
        }

        public Point3d Corner { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Thickness { get; set; }

        public override eObjectType GetObjectType() { return eObjectType.kPlate; }

        public override Extents GeomExtents
        {
            get
            {
                var e = new Extents();
                e.Extend(Corner);
                e.Extend(new Point3d(Corner.x + Length, Corner.y + Width, Corner.z + Thickness));
                return e;
            }
        }
    }
}
