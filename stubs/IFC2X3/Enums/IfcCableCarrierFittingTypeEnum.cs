// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCableCarrierFittingTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcCableCarrierFittingTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcCableCarrierFittingTypeEnum(string name) { ename = name; }

        public static readonly IfcCableCarrierFittingTypeEnum BEND = new IfcCableCarrierFittingTypeEnum("BEND");
        public static readonly IfcCableCarrierFittingTypeEnum CROSS = new IfcCableCarrierFittingTypeEnum("CROSS");
        public static readonly IfcCableCarrierFittingTypeEnum REDUCER = new IfcCableCarrierFittingTypeEnum("REDUCER");
        public static readonly IfcCableCarrierFittingTypeEnum TEE = new IfcCableCarrierFittingTypeEnum("TEE");
        public static readonly IfcCableCarrierFittingTypeEnum USERDEFINED = new IfcCableCarrierFittingTypeEnum("USERDEFINED");
        public static readonly IfcCableCarrierFittingTypeEnum NOTDEFINED = new IfcCableCarrierFittingTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
