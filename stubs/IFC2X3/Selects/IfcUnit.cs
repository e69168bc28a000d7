// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcUnit select; Value holds one of: IfcDerivedUnit, IfcNamedUnit, IfcMonetaryUnit.
namespace IFC2X3
{
    public class IfcUnit : EbInstanceModel.SELECT
    {
        public IfcUnit() { }
        public IfcUnit(object value) : base(value) { }
    }
}
