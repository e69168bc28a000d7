// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPlate entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPlate : IfcBuildingElement
    {

    }
}
