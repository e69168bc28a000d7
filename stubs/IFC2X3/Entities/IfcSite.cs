// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSite entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSite : IfcSpatialStructureElement
    {
        public IfcCompoundPlaneAngleMeasure RefLatitude { get; set; }
        public IfcCompoundPlaneAngleMeasure RefLongitude { get; set; }
        public IfcLengthMeasure RefElevation { get; set; }
        public IfcLabel LandTitleNumber { get; set; }
        public IfcPostalAddress SiteAddress { get; set; }
    }
}
