// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElementAssembly entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElementAssembly : IfcElement
    {
        public IfcAssemblyPlaceEnum AssemblyPlace { get; set; }
        public IfcElementAssemblyTypeEnum PredefinedType { get; set; }
    }
}
