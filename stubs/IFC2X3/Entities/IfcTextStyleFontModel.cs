// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextStyleFontModel entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextStyleFontModel : IfcPreDefinedTextFont
    {
        public List<IfcTextFontName> FontFamily { get; set; } = new List<IfcTextFontName>();
        public IfcFontStyle FontStyle { get; set; }
        public IfcFontVariant FontVariant { get; set; }
        public IfcFontWeight FontWeight { get; set; }
        public IfcSizeSelect FontSize { get; set; }
    }
}
