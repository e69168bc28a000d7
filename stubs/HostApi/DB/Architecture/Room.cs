// Stand-in for the CAD host API: a room, bounded by a polygon on its level, with a height.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Architecture
{
    public class Room : Element
    {
        private List<XYZ> m_boundary = new List<XYZ>();

        /// <summary>Host-only: a room on the level bounded by the polygon (plan points), of the given height.</summary>
        public static Room HostCreate(Document document, Level level, IList<XYZ> boundary, double height)
        {
            Room room = new Room { m_boundary = boundary.ToList(), UnboundedHeight = height, Level = level, Name = "Room" };
            room.LevelId = level != null ? level.Id : ElementId.InvalidElementId;
            room.Category = Category.GetCategory(document, BuiltInCategory.OST_Rooms);
            document.AddElement(room);
            return room;
        }

        public Level Level { get; private set; }
        public double UnboundedHeight { get; private set; }
        public double Area
        {
            get
            {
                double a = 0;
                for (int i = 0; i < m_boundary.Count; i++)
                {
                    XYZ p = m_boundary[i], q = m_boundary[(i + 1) % m_boundary.Count];
                    a += p.X * q.Y - q.X * p.Y;
                }
                return System.Math.Abs(a) / 2;
            }
        }

        /// <summary>Inside the boundary polygon (even-odd rule) and between the level and the room's top.</summary>
        public bool IsPointInRoom(XYZ point)
        {
            double baseZ = Level != null ? Level.ProjectElevation : 0;
            if (point.Z < baseZ - 1e-9 || point.Z > baseZ + UnboundedHeight + 1e-9)
                return false;
            bool inside = false;
            for (int i = 0, j = m_boundary.Count - 1; i < m_boundary.Count; j = i++)
            {
                XYZ a = m_boundary[i], b = m_boundary[j];
                if ((a.Y > point.Y) != (b.Y > point.Y) && point.X < (b.X - a.X) * (point.Y - a.Y) / (b.Y - a.Y) + a.X)
                    inside = !inside;
            }
            return inside;
        }
    }
}
