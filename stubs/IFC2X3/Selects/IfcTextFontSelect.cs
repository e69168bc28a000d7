// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextFontSelect select; Value holds one of: IfcPreDefinedTextFont, IfcExternallyDefinedTextFont.
namespace IFC2X3
{
    public class IfcTextFontSelect : EbInstanceModel.SELECT
    {
        public IfcTextFontSelect() { }
        public IfcTextFontSelect(object value) : base(value) { }
    }
}
