// Stand-in for the CAD host API: a 3-D bounding box (min, max) in the coordinates of its transform.
namespace Autodesk.Revit.DB
{
    public class BoundingBoxXYZ
    {
        public BoundingBoxXYZ() { }

        public XYZ Min { get; set; } = XYZ.Zero;
        public XYZ Max { get; set; } = XYZ.Zero;
        public Transform Transform { get; set; } = Transform.Identity;
        public bool Enabled { get; set; } = true;

    }
}
