// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDoorStyle entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDoorStyle : IfcTypeProduct
    {
        public IfcDoorStyleOperationEnum OperationType { get; set; }
        public IfcDoorStyleConstructionEnum ConstructionType { get; set; }
        public EbInstanceModel.BOOLEAN ParameterTakesPrecedence { get; set; }
        public EbInstanceModel.BOOLEAN Sizeable { get; set; }
    }
}
