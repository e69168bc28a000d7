// Stand-in for the visual-programming host: a node that selects elements of the CAD host's active document.
// Select takes the elements the user has selected there (of type T); ids are element ids.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using CoreNodeModels;
using Dynamo.Applications;

namespace Dynamo.Nodes
{
    public abstract class ElementSelection<T> : SelectionBase<T, T> where T : Element
    {
        private static Document ActiveDocument
        {
            get
            {
                var app = DynamoRevit.HostApplication;
                return app != null && app.ActiveUIDocument != null ? app.ActiveUIDocument.Document : null;
            }
        }

        protected override IEnumerable<string> PickIds()
        {
            var app = DynamoRevit.HostApplication;
            if (app == null || app.ActiveUIDocument == null)
                return Enumerable.Empty<string>();
            Document doc = app.ActiveUIDocument.Document;
            return app.ActiveUIDocument.Selection.GetElementIds()
                .Where(id => doc.GetElement(id) is T)
                .Select(id => id.Value.ToString()).ToList();
        }

        protected override T Resolve(string id)
        {
            long value;
            Document doc = ActiveDocument;
            return doc != null && long.TryParse(id, out value) ? doc.GetElement(new ElementId(value)) as T : null;
        }

        protected override T ToResult(T selection) { return selection; }
    }
}
