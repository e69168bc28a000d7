using System.Collections.Generic;

namespace SiteLinker
{
    /// <summary>
    /// One triangle of a surface, as indices of its three points.
    /// </summary>
    public class SiteFace
    {
        public List<int> Indices { get; private set; }

        public SiteFace()
        {
            Indices = new List<int>();
        }
    }
}
