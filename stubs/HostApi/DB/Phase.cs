// Stand-in for the CAD host API: a construction phase of the project ("Existing", "New Construction").
namespace Autodesk.Revit.DB
{
    public class Phase : Element
    {
        /// <summary>Host-only: a phase of the given name, to be added with Document.AddElement.</summary>
        public Phase(string name) { Name = name; }
    }
}
