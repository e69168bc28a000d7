// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBuilding entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBuilding : IfcSpatialStructureElement
    {
        public IfcLengthMeasure ElevationOfRefHeight { get; set; }
        public IfcLengthMeasure ElevationOfTerrain { get; set; }
        public IfcPostalAddress BuildingAddress { get; set; }
    }
}
