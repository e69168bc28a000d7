// Stand-in for the CAD host API: a bounded face of a solid.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public abstract class Face : GeometryObject
    {
        internal List<List<Vec>> Loops { get; set; }

        public ElementId MaterialElementId { get; set; } = ElementId.InvalidElementId;

        public EdgeArrayArray EdgeLoops { get; private set; }

        internal void SetEdgeLoops(EdgeArrayArray loops) { EdgeLoops = loops; }

        public double Area
        {
            get
            {
                if (Loops == null || Loops.Count == 0)
                    return 0.0;
                double a = PolygonMath.Newell(Loops[0]).Length / 2.0;
                for (int i = 1; i < Loops.Count; i++)
                    a -= PolygonMath.Newell(Loops[i]).Length / 2.0;
                return a;
            }
        }

        public abstract XYZ ComputeNormal(UV point);

        /// <summary>Foot of the perpendicular from the point, or null when it falls outside the face.</summary>
        public abstract IntersectionResult Project(XYZ point);
    }
}
