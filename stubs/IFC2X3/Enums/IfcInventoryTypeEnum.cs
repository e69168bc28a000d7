// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcInventoryTypeEnum enumeration; the value name is kept in the field "ename".
namespace IFC2X3
{
    public class IfcInventoryTypeEnum : EbInstanceModel.BaseType
    {
        private readonly string ename;

        public IfcInventoryTypeEnum(string name) { ename = name; }

        public static readonly IfcInventoryTypeEnum ASSETINVENTORY = new IfcInventoryTypeEnum("ASSETINVENTORY");
        public static readonly IfcInventoryTypeEnum SPACEINVENTORY = new IfcInventoryTypeEnum("SPACEINVENTORY");
        public static readonly IfcInventoryTypeEnum FURNITUREINVENTORY = new IfcInventoryTypeEnum("FURNITUREINVENTORY");
        public static readonly IfcInventoryTypeEnum USERDEFINED = new IfcInventoryTypeEnum("USERDEFINED");
        public static readonly IfcInventoryTypeEnum NOTDEFINED = new IfcInventoryTypeEnum("NOTDEFINED");

        public override string ToString() { return ename; }
    }
}
