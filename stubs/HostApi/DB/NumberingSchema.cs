// Stand-in for the CAD host API: a numbering schema element (how elements such as rebar are numbered),
// named after what it numbers ("Rebar Number", ...). The host puts the schemas in the document.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class NumberingSchema : Element
    {
        /// <summary>Host-only: a schema of the given name, to be added with Document.AddElement.</summary>
        public NumberingSchema(string name)
        {
            Name = name;
        }

        /// <summary>The ids of all numbering schemas of the document.</summary>
        public static ISet<ElementId> GetSchemasInDocument(Document document)
        {
            if (document == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("document");
            return new HashSet<ElementId>(document.HostElements.OfType<NumberingSchema>().Select(s => s.Id));
        }
    }
}
