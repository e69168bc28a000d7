// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProcedure entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProcedure : IfcProcess
    {
        public IfcIdentifier ProcedureID { get; set; }
        public IfcProcedureTypeEnum ProcedureType { get; set; }
        public IfcLabel UserDefinedProcedureType { get; set; }
    }
}
