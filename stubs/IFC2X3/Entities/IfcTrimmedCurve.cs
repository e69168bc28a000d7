// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTrimmedCurve entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTrimmedCurve : IfcBoundedCurve
    {
        public IfcCurve BasisCurve { get; set; }
        public List<IfcTrimmingSelect> Trim1 { get; set; } = new List<IfcTrimmingSelect>();
        public List<IfcTrimmingSelect> Trim2 { get; set; } = new List<IfcTrimmingSelect>();
        public EbInstanceModel.BOOLEAN SenseAgreement { get; set; }
        public IfcTrimmingPreference MasterRepresentation { get; set; }
    }
}
