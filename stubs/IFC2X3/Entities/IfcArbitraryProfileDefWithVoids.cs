// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcArbitraryProfileDefWithVoids entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcArbitraryProfileDefWithVoids : IfcArbitraryClosedProfileDef
    {
        public List<IfcCurve> InnerCurves { get; set; } = new List<IfcCurve>();
    }
}
