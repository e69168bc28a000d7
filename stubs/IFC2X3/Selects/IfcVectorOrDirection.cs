// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcVectorOrDirection select; Value holds one of: IfcDirection, IfcVector.
namespace IFC2X3
{
    public class IfcVectorOrDirection : EbInstanceModel.SELECT
    {
        public IfcVectorOrDirection() { }
        public IfcVectorOrDirection(object value) : base(value) { }
    }
}
