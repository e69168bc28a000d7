// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricDistributionPoint entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElectricDistributionPoint : IfcFlowController
    {
        public IfcElectricDistributionPointFunctionEnum DistributionPointFunction { get; set; }
        public IfcLabel UserDefinedFunction { get; set; }
    }
}
