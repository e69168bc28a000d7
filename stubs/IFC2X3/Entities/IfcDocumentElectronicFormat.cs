// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDocumentElectronicFormat entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDocumentElectronicFormat : EbInstanceModel.P21Instance
    {
        public IfcLabel FileExtension { get; set; }
        public IfcLabel MimeContentType { get; set; }
        public IfcLabel MimeSubtype { get; set; }
    }
}
