// Stand-in for the CAD host API: an element whose geometry is given directly (SetShape).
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
            if (!document.IsModifiable)
                throw new Autodesk.Revit.Exceptions.ModificationOutsideTransactionException("Attempt to modify the model outside of transaction.");
            DirectShape shape = new DirectShape { Category = Category.GetCategory(document, categoryId) };
            document.AddElement(shape);
            return shape;
        }

        public void SetShape(IList<GeometryObject> shape)
        {
            List<GeometryObject> old = new List<GeometryObject>(HostGeometry);
            RecordChange(() => { HostGeometry.Clear(); HostGeometry.AddRange(old); });
            HostGeometry.Clear();
            HostGeometry.AddRange(shape);
        }
    }
}
