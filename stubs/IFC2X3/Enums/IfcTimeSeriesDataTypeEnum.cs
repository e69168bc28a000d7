// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTimeSeriesDataTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcTimeSeriesDataTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcTimeSeriesDataTypeEnum(string name) { ename = name; }

        public static readonly IfcTimeSeriesDataTypeEnum CONTINUOUS = new IfcTimeSeriesDataTypeEnum("CONTINUOUS");
        public static readonly IfcTimeSeriesDataTypeEnum DISCRETE = new IfcTimeSeriesDataTypeEnum("DISCRETE");
        public static readonly IfcTimeSeriesDataTypeEnum DISCRETEBINARY = new IfcTimeSeriesDataTypeEnum("DISCRETEBINARY");
        public static readonly IfcTimeSeriesDataTypeEnum PIECEWISEBINARY = new IfcTimeSeriesDataTypeEnum("PIECEWISEBINARY");
        public static readonly IfcTimeSeriesDataTypeEnum PIECEWISECONSTANT = new IfcTimeSeriesDataTypeEnum("PIECEWISECONSTANT");
        public static readonly IfcTimeSeriesDataTypeEnum PIECEWISECONTINUOUS = new IfcTimeSeriesDataTypeEnum("PIECEWISECONTINUOUS");
        public static readonly IfcTimeSeriesDataTypeEnum NOTDEFINED = new IfcTimeSeriesDataTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
