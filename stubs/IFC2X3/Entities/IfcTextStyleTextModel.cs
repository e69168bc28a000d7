// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextStyleTextModel entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextStyleTextModel : EbInstanceModel.P21Instance
    {
        public IfcSizeSelect TextIndent { get; set; }
        public IfcTextAlignment TextAlign { get; set; }
        public IfcTextDecoration TextDecoration { get; set; }
        public IfcSizeSelect LetterSpacing { get; set; }
        public IfcSizeSelect WordSpacing { get; set; }
        public IfcTextTransformation TextTransform { get; set; }
        public IfcSizeSelect LineHeight { get; set; }
    }
}
