using System.Collections.Generic;

namespace SiteLinker
{
    /// <summary>
    /// Two site points are the same point when they carry the same point number, that is the same
    /// mesh vertex.
    /// </summary>
    public class PointEqualityComparer : IEqualityComparer<SitePoint>
    {
        public bool Equals(SitePoint x, SitePoint y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x == null || y == null)
                return false;
            return x.Number == y.Number;
        }

        public int GetHashCode(SitePoint obj)
        {
            return obj.Number.GetHashCode();
        }
    }
}
