// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMaterialSelect select; Value holds one of: IfcMaterial, IfcMaterialList, IfcMaterialLayerSetUsage, IfcMaterialLayerSet, IfcMaterialLayer.
namespace IFC2X3
{
    public class IfcMaterialSelect : EbInstanceModel.SELECT
    {
        public IfcMaterialSelect() { }
        public IfcMaterialSelect(object value) : base(value) { }
    }
}
