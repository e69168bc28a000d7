// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurrencyRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCurrencyRelationship : EbInstanceModel.P21Instance
    {
        public IfcMonetaryUnit RelatingMonetaryUnit { get; set; }
        public IfcMonetaryUnit RelatedMonetaryUnit { get; set; }
        public IfcPositiveRatioMeasure ExchangeRate { get; set; }
        public IfcDateAndTime RateDateTime { get; set; }
        public IfcLibraryInformation RateSource { get; set; }
    }
}
