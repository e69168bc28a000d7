// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStairFlight entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStairFlight : IfcBuildingElement
    {
        public EbInstanceModel.INTEGER NumberOfRiser { get; set; }
        public EbInstanceModel.INTEGER NumberOfTreads { get; set; }
        public IfcPositiveLengthMeasure RiserHeight { get; set; }
        public IfcPositiveLengthMeasure TreadLength { get; set; }
    }
}
