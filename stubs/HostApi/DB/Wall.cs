// Stand-in for the CAD host API: a straight wall along a location line, with a width and a height. Its
// plan drawing is its outline cut at the plan cut plane (4 ft above its base), with a gap for every
// opening a door or window cuts (HostCutOpening).
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Wall : Element
    {
        /// <summary>Height of the plan cut plane above the wall's base.</summary>
        public const double HostCutPlaneHeight = 4.0;
        private readonly List<Tuple<double, double>> m_openings = new List<Tuple<double, double>>();

        private Wall() { }

        public Line Location { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }

        /// <summary>Host-only creation: makes a wall along the line, on the level, with the given width and height (feet).</summary>
        public static Wall Create(Document document, Line location, ElementId levelId, double width, double height)
        {
            Wall wall = new Wall { Location = location, Width = width, Height = height, LevelId = levelId };
            wall.Category = Category.GetCategory(document, BuiltInCategory.OST_Walls);
            wall.Name = "Wall";
            wall.Redraw();
            document.AddElement(wall);
            return wall;
        }

        /// <summary>Host-only: cuts an opening of the given width centred at the distance along the wall.</summary>
        public void HostCutOpening(double centreDistance, double width)
        {
            m_openings.Add(Tuple.Create(centreDistance - width / 2, centreDistance + width / 2));
            Redraw();
        }

        /// <summary>The outline: both faces (split at openings) and the ends and opening jambs.</summary>
        private void Redraw()
        {
            HostPlanCurves.Clear();
            XYZ p0 = Location.GetEndPoint(0), p1 = Location.GetEndPoint(1);
            double len = p0.DistanceTo(p1);
            XYZ dir = (p1 - p0) / len;
            XYZ side = new XYZ(-dir.Y, dir.X, 0) * (Width / 2);
            XYZ lift = new XYZ(0, 0, Math.Min(Height, HostCutPlaneHeight));
            List<double> cuts = new List<double> { 0 };
            m_openings.Sort();
            foreach (Tuple<double, double> o in m_openings)
            {
                cuts.Add(Math.Max(0, o.Item1));
                cuts.Add(Math.Min(len, o.Item2));
            }
            cuts.Add(len);
            for (int i = 0; i + 1 < cuts.Count; i += 2)
            {
                double a = cuts[i], b = cuts[i + 1];
                if (b - a < 1e-6)
                    continue;
                XYZ sa = p0 + dir * a + lift, sb = p0 + dir * b + lift;
                HostPlanCurves.Add(Line.CreateBound(sa + side, sb + side));
                HostPlanCurves.Add(Line.CreateBound(sa - side, sb - side));
                HostPlanCurves.Add(Line.CreateBound(sa - side, sa + side));
                HostPlanCurves.Add(Line.CreateBound(sb - side, sb + side));
            }
        }

        /// <summary>From the wall's base to its top.</summary>
        public override BoundingBoxXYZ get_BoundingBox(View view)
        {
            BoundingBoxXYZ box = base.get_BoundingBox(view);
            if (box != null)
            {
                double baseZ = Location.GetEndPoint(0).Z;
                box.Min = new XYZ(box.Min.X, box.Min.Y, baseZ);
                box.Max = new XYZ(box.Max.X, box.Max.Y, baseZ + Height);
            }
            return box;
        }
    }
}
