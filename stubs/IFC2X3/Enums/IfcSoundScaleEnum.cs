// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSoundScaleEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSoundScaleEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSoundScaleEnum(string name) { ename = name; }

        public static readonly IfcSoundScaleEnum DBA = new IfcSoundScaleEnum("DBA");
        public static readonly IfcSoundScaleEnum DBB = new IfcSoundScaleEnum("DBB");
        public static readonly IfcSoundScaleEnum DBC = new IfcSoundScaleEnum("DBC");
        public static readonly IfcSoundScaleEnum NC = new IfcSoundScaleEnum("NC");
        public static readonly IfcSoundScaleEnum NR = new IfcSoundScaleEnum("NR");
        public static readonly IfcSoundScaleEnum USERDEFINED = new IfcSoundScaleEnum("USERDEFINED");
        public static readonly IfcSoundScaleEnum NOTDEFINED = new IfcSoundScaleEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
