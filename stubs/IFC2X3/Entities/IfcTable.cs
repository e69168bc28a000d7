// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTable entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTable : EbInstanceModel.P21Instance
    {
        public EbInstanceModel.STRING Name { get; set; }
        public List<IfcTableRow> Rows { get; set; } = new List<IfcTableRow>();
    }
}
