// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelAssociatesLibrary entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelAssociatesLibrary : IfcRelAssociates
    {
        public IfcLibrarySelect RelatingLibrary { get; set; }
    }
}
