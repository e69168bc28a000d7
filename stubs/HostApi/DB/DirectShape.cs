// Stand-in for the CAD host API: an element whose geometry is given directly.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class DirectShape : Element
    {
        private DirectShape() { Name = "Direct Shape"; }

        /// <summary>Makes a direct shape of the category in the document (needs an open transaction).</summary>
        public static DirectShape CreateElement(Document document, ElementId categoryId)
        {
            if (document == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("document");
            document.CheckModifiable();
            DirectShape shape = new DirectShape { Category = Category.GetCategory(document, categoryId) };
            document.AddElement(shape);
            return shape;
        }

    }
}
