// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpaceHeaterTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcSpaceHeaterTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcSpaceHeaterTypeEnum(string name) { ename = name; }

        public static readonly IfcSpaceHeaterTypeEnum SECTIONALRADIATOR = new IfcSpaceHeaterTypeEnum("SECTIONALRADIATOR");
        public static readonly IfcSpaceHeaterTypeEnum PANELRADIATOR = new IfcSpaceHeaterTypeEnum("PANELRADIATOR");
        public static readonly IfcSpaceHeaterTypeEnum TUBULARRADIATOR = new IfcSpaceHeaterTypeEnum("TUBULARRADIATOR");
        public static readonly IfcSpaceHeaterTypeEnum CONVECTOR = new IfcSpaceHeaterTypeEnum("CONVECTOR");
        public static readonly IfcSpaceHeaterTypeEnum BASEBOARDHEATER = new IfcSpaceHeaterTypeEnum("BASEBOARDHEATER");
        public static readonly IfcSpaceHeaterTypeEnum FINNEDTUBEUNIT = new IfcSpaceHeaterTypeEnum("FINNEDTUBEUNIT");
        public static readonly IfcSpaceHeaterTypeEnum UNITHEATER = new IfcSpaceHeaterTypeEnum("UNITHEATER");
        public static readonly IfcSpaceHeaterTypeEnum USERDEFINED = new IfcSpaceHeaterTypeEnum("USERDEFINED");
        public static readonly IfcSpaceHeaterTypeEnum NOTDEFINED = new IfcSpaceHeaterTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
