// Stand-in for the CAD host API: a planar face of a solid (outer loop first, then inner loops).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class PlanarFace : Face
    {
        internal PlanarFace(Vec normal, List<List<Vec>> loops)
        {
            Loops = loops;
            FaceNormal = normal.Unit.ToXYZ();
            Origin = loops[0][0].ToXYZ();
            XVector = (loops[0][1] - loops[0][0]).Unit.ToXYZ();
            YVector = FaceNormal.CrossProduct(XVector);
        }

        public XYZ FaceNormal { get; private set; }
        public XYZ Origin { get; private set; }
        public XYZ XVector { get; private set; }
        public XYZ YVector { get; private set; }

        public override XYZ ComputeNormal(UV point) { return FaceNormal; }

        public XYZ Evaluate(UV point) { return Origin + XVector * point.U + YVector * point.V; }

        internal UV ToUV(XYZ p)
        {
            XYZ d = p - Origin;
            return new UV(d.DotProduct(XVector), d.DotProduct(YVector));
        }

        public override IntersectionResult Project(XYZ point)
        {
            double dist = (point - Origin).DotProduct(FaceNormal);
            XYZ foot = point - FaceNormal * dist;
            Vec f = Vec.From(foot);
            if (!PolygonMath.Contains(Loops[0], f))
                return null;
            for (int i = 1; i < Loops.Count; i++)
                if (PolygonMath.Contains(Loops[i], f))
                    return null;
            return new IntersectionResult(foot, ToUV(foot), 0.0, Math.Abs(dist));
        }
    }
}
