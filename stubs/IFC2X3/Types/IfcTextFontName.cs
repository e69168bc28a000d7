// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextFontName defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextFontName : EbInstanceModel.STRING
    {
        public IfcTextFontName() { }
        public IfcTextFontName(string value) : base(value) { }
    }
}
