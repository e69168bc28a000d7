// Stand-in for the CAD host API: a plane (origin, normal, in-plane axes) with projection.
using System;

namespace Autodesk.Revit.DB
{
    public class Plane : Surface
    {
        private Plane(XYZ origin, XYZ xVec, XYZ yVec, XYZ normal)
        {
            Origin = origin; XVec = xVec; YVec = yVec; Normal = normal;
        }

        public XYZ Origin { get; private set; }
        public XYZ Normal { get; private set; }
        public XYZ XVec { get; private set; }
        public XYZ YVec { get; private set; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin)
        {
            XYZ n = normal.Normalize();
            if (n.IsZeroLength())
                throw new Autodesk.Revit.Exceptions.ArgumentException("The normal has zero length.", "normal");
            // Pick the basis so that a horizontal plane gets the global X and Y axes.
            XYZ x = Math.Abs(n.Z) > 0.999999 ? XYZ.BasisX : XYZ.BasisZ.CrossProduct(n).Normalize();
            XYZ y = n.CrossProduct(x).Normalize();
            return new Plane(origin, x, y, n);
        }

        /// <summary>Projects a point onto the plane: uv in the plane's axes, distance along the normal.</summary>
        public void Project(XYZ point, out UV uv, out double distance)
        {
            XYZ d = point - Origin;
            uv = new UV(d.DotProduct(XVec), d.DotProduct(YVec));
            distance = Math.Abs(d.DotProduct(Normal));
        }

    }
}
