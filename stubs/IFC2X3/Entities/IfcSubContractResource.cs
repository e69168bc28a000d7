// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSubContractResource entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSubContractResource : IfcConstructionResource
    {
        public IfcActorSelect SubContractor { get; set; }
        public IfcText JobDescription { get; set; }
    }
}
