// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEnergySequenceEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcEnergySequenceEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcEnergySequenceEnum(string name) { ename = name; }

        public static readonly IfcEnergySequenceEnum PRIMARY = new IfcEnergySequenceEnum("PRIMARY");
        public static readonly IfcEnergySequenceEnum SECONDARY = new IfcEnergySequenceEnum("SECONDARY");
        public static readonly IfcEnergySequenceEnum TERTIARY = new IfcEnergySequenceEnum("TERTIARY");
        public static readonly IfcEnergySequenceEnum AUXILIARY = new IfcEnergySequenceEnum("AUXILIARY");
        public static readonly IfcEnergySequenceEnum USERDEFINED = new IfcEnergySequenceEnum("USERDEFINED");
        public static readonly IfcEnergySequenceEnum NOTDEFINED = new IfcEnergySequenceEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
