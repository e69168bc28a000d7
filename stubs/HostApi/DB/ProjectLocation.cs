// Stand-in for the CAD host API: a named location of the project relative to the shared coordinates.
// One position holds for the whole project (the point asked about does not change it).
namespace Autodesk.Revit.DB
{
    public class ProjectLocation : Element
    {
        private ProjectPosition m_position = new ProjectPosition(0, 0, 0, 0);

        public ProjectPosition GetProjectPosition(XYZ point)
        {
            return new ProjectPosition(m_position.EastWest, m_position.NorthSouth, m_position.Elevation, m_position.Angle);
        }

        /// <summary>Project to shared coordinates: rotation by the angle about Z, then the offsets.</summary>
        public Transform GetTotalTransform()
        {
            Transform t = Transform.CreateRotation(XYZ.BasisZ, m_position.Angle);
            t.Origin = new XYZ(m_position.EastWest, m_position.NorthSouth, m_position.Elevation);
            return t;
        }

        public void SetProjectPosition(XYZ point, ProjectPosition position)
        {
            ProjectPosition old = m_position;
            RecordChange(() => m_position = old);
            m_position = new ProjectPosition(position.EastWest, position.NorthSouth, position.Elevation, position.Angle);
        }
    }
}
