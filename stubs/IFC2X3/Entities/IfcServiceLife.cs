// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcServiceLife entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcServiceLife : IfcControl
    {
        public IfcServiceLifeTypeEnum ServiceLifeType { get; set; }
        public IfcTimeMeasure ServiceLifeDuration { get; set; }
    }
}
