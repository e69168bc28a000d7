// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWindowPanelOperationEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcWindowPanelOperationEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcWindowPanelOperationEnum(string name) { ename = name; }

        public static readonly IfcWindowPanelOperationEnum SIDEHUNGRIGHTHAND = new IfcWindowPanelOperationEnum("SIDEHUNGRIGHTHAND");
        public static readonly IfcWindowPanelOperationEnum SIDEHUNGLEFTHAND = new IfcWindowPanelOperationEnum("SIDEHUNGLEFTHAND");
        public static readonly IfcWindowPanelOperationEnum TILTANDTURNRIGHTHAND = new IfcWindowPanelOperationEnum("TILTANDTURNRIGHTHAND");
        public static readonly IfcWindowPanelOperationEnum TILTANDTURNLEFTHAND = new IfcWindowPanelOperationEnum("TILTANDTURNLEFTHAND");
        public static readonly IfcWindowPanelOperationEnum TOPHUNG = new IfcWindowPanelOperationEnum("TOPHUNG");
        public static readonly IfcWindowPanelOperationEnum BOTTOMHUNG = new IfcWindowPanelOperationEnum("BOTTOMHUNG");
        public static readonly IfcWindowPanelOperationEnum PIVOTHORIZONTAL = new IfcWindowPanelOperationEnum("PIVOTHORIZONTAL");
        public static readonly IfcWindowPanelOperationEnum PIVOTVERTICAL = new IfcWindowPanelOperationEnum("PIVOTVERTICAL");
        public static readonly IfcWindowPanelOperationEnum SLIDINGHORIZONTAL = new IfcWindowPanelOperationEnum("SLIDINGHORIZONTAL");
        public static readonly IfcWindowPanelOperationEnum SLIDINGVERTICAL = new IfcWindowPanelOperationEnum("SLIDINGVERTICAL");
        public static readonly IfcWindowPanelOperationEnum REMOVABLECASEMENT = new IfcWindowPanelOperationEnum("REMOVABLECASEMENT");
        public static readonly IfcWindowPanelOperationEnum FIXEDCASEMENT = new IfcWindowPanelOperationEnum("FIXEDCASEMENT");
        public static readonly IfcWindowPanelOperationEnum OTHEROPERATION = new IfcWindowPanelOperationEnum("OTHEROPERATION");
        public static readonly IfcWindowPanelOperationEnum NOTDEFINED = new IfcWindowPanelOperationEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
