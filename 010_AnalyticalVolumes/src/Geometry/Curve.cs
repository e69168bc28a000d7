/*
 * Holds an ordered list of XYZ points that grows by appending single points or whole lists and is
 * read back by index.
 */
using System.Collections.Generic;

using System.Xml.Serialization;

namespace AnalyticalVolumes.Geometry
{
    public class Curve
    {
        List<XYZ> _xyzs = new List<XYZ>();
        public void Add(XYZ xyz)
        {
            _xyzs.Add(xyz);
        }

        public void Add(IList<XYZ> xyzs)
        {
            _xyzs.AddRange(xyzs);
        }

        public XYZ GetItemAt(int index)
        {
            return _xyzs[index];
        }

        public int Count { get { return _xyzs.Count; } }

        public Curve Clone
        {
            get 
            {
                Curve cloneCurve = new Curve();
                // The copy gets its own list but the same XYZ objects, so in-place XYZ changes
                // such as Mult show in both curves.
                cloneCurve.Add(this._xyzs);
                return cloneCurve; 
            }
        }

    }
}
