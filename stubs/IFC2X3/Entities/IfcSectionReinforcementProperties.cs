// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSectionReinforcementProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSectionReinforcementProperties : EbInstanceModel.P21Instance
    {
        public IfcLengthMeasure LongitudinalStartPosition { get; set; }
        public IfcLengthMeasure LongitudinalEndPosition { get; set; }
        public IfcLengthMeasure TransversePosition { get; set; }
        public IfcReinforcingBarRoleEnum ReinforcementRole { get; set; }
        public IfcSectionProperties SectionDefinition { get; set; }
        public List<IfcReinforcementBarProperties> CrossSectionReinforcementDefinitions { get; set; } = new List<IfcReinforcementBarProperties>();
    }
}
