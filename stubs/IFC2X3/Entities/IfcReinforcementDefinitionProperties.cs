// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReinforcementDefinitionProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcReinforcementDefinitionProperties : IfcPropertySetDefinition
    {
        public IfcLabel DefinitionType { get; set; }
        public List<IfcSectionReinforcementProperties> ReinforcementSectionDefinitions { get; set; } = new List<IfcSectionReinforcementProperties>();
    }
}
