// Stand-in for the CAD host API: the offsets and angle of a project location relative to the shared
// coordinates (east/west, north/south, elevation in feet; angle in radians about the vertical axis).
namespace Autodesk.Revit.DB
{
    public class ProjectPosition
    {
        public ProjectPosition(double eastWest, double northSouth, double elevation, double angle)
        {
            EastWest = eastWest; NorthSouth = northSouth; Elevation = elevation; Angle = angle;
        }

        public double EastWest { get; set; }
        public double NorthSouth { get; set; }
        public double Elevation { get; set; }
        public double Angle { get; set; }
    }
}
