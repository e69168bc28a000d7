// Stand-in for the CAD host API: moves and rotates elements of a document (inside a transaction).
namespace Autodesk.Revit.DB
{
    public static class ElementTransformUtils
    {
        public static void MoveElement(Document document, ElementId elementToMove, XYZ translation)
        {
            getElement(document, elementToMove).HostApplyTransform(Transform.CreateTranslation(translation));
        }

        public static void RotateElement(Document document, ElementId elementToRotate, Line axis, double angle)
        {
            getElement(document, elementToRotate).HostApplyTransform(Transform.CreateRotationAtPoint(axis.Direction, angle, axis.Origin));
        }

        /// <summary>
        /// A null document throws NullReferenceException here rather than the host's
        /// ArgumentNullException.
        /// </summary>
        private static Element getElement(Document document, ElementId id)
        {
            Element e = document.GetElement(id);
            if (e == null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The element does not exist in the document.", "elementId");
            return e;
        }
    }
}
