// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTableRow entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTableRow : EbInstanceModel.P21Instance
    {
        public List<IfcValue> RowCells { get; set; } = new List<IfcValue>();
        public EbInstanceModel.BOOLEAN IsHeading { get; set; }
    }
}
