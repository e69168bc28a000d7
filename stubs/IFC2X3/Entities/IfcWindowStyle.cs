// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWindowStyle entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcWindowStyle : IfcTypeProduct
    {
        public IfcWindowStyleConstructionEnum ConstructionType { get; set; }
        public IfcWindowStyleOperationEnum OperationType { get; set; }
        public EbInstanceModel.BOOLEAN ParameterTakesPrecedence { get; set; }
        public EbInstanceModel.BOOLEAN Sizeable { get; set; }
    }
}
