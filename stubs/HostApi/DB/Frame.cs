// Stand-in for the CAD host API: a coordinate frame (origin and three basis vectors).
namespace Autodesk.Revit.DB
{
    public class Frame
    {
        public Frame() : this(XYZ.Zero, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ) { }

        public Frame(XYZ origin, XYZ basisX, XYZ basisY, XYZ basisZ)
        {
            Origin = origin;
            BasisX = basisX;
            BasisY = basisY;
            BasisZ = basisZ;
        }

        public XYZ Origin { get; set; }
        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }
    }
}
