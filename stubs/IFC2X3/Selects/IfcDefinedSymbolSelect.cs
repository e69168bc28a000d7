// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDefinedSymbolSelect select; Value holds one of: IfcPreDefinedSymbol, IfcExternallyDefinedSymbol.
namespace IFC2X3
{
    public class IfcDefinedSymbolSelect : EbInstanceModel.SELECT
    {
        public IfcDefinedSymbolSelect() { }
        public IfcDefinedSymbolSelect(object value) : base(value) { }
    }
}
