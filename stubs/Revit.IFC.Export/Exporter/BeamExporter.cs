// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Exporter): beam axis information.
using System;
using Autodesk.Revit.DB;

namespace Revit.IFC.Export.Exporter
{
    public class BeamExporter
    {
        public class BeamAxisInfo
        {
            public Curve Axis { get; set; }
            public XYZ AxisDirection { get; set; }
            public Transform LCSAsTransform { get; set; }
        }

        /// <summary>The beam's straight location curve and a frame with X along it; null for other beams.</summary>
        public static BeamAxisInfo GetBeamAxisTransform(Element element)
        {
            var lc = element.Location as LocationCurve;
            var line = lc == null ? null : lc.Curve as Line;
            if (line == null)
                return null;
            XYZ x = line.Direction.Normalize();
            XYZ z = Math.Abs(x.Z) < 0.999 ? XYZ.BasisZ : XYZ.BasisX;
            XYZ y = z.CrossProduct(x).Normalize();
            Transform lcs = Transform.Identity;
            lcs.Origin = line.GetEndPoint(0);
            lcs.BasisX = x;
            lcs.BasisY = y;
            lcs.BasisZ = x.CrossProduct(y);
            return new BeamAxisInfo { Axis = line, AxisDirection = x, LCSAsTransform = lcs };
        }
    }
}
