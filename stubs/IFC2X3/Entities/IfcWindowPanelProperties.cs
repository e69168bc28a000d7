// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWindowPanelProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcWindowPanelProperties : IfcPropertySetDefinition
    {
        public IfcWindowPanelOperationEnum OperationType { get; set; }
        public IfcWindowPanelPositionEnum PanelPosition { get; set; }
        public IfcPositiveLengthMeasure FrameDepth { get; set; }
        public IfcPositiveLengthMeasure FrameThickness { get; set; }
        public IfcShapeAspect ShapeAspectStyle { get; set; }
    }
}
