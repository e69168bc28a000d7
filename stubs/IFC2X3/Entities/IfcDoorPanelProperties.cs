// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDoorPanelProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDoorPanelProperties : IfcPropertySetDefinition
    {
        public IfcPositiveLengthMeasure PanelDepth { get; set; }
        public IfcDoorPanelOperationEnum PanelOperation { get; set; }
        public IfcNormalisedRatioMeasure PanelWidth { get; set; }
        public IfcDoorPanelPositionEnum PanelPosition { get; set; }
        public IfcShapeAspect ShapeAspectStyle { get; set; }
    }
}
