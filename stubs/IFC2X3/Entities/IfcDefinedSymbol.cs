// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDefinedSymbol entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDefinedSymbol : IfcGeometricRepresentationItem
    {
        public IfcDefinedSymbolSelect Definition { get; set; }
        public IfcCartesianTransformationOperator2D Target { get; set; }
    }
}
