// Stand-in for the CAD host API: an element that defines a (project or shared) parameter; its Name is the
// parameter's name.
namespace Autodesk.Revit.DB
{
    public class ParameterElement : Element
    {
        /// <summary>Host-only: a parameter definition of the given name, to be added with Document.AddElement.</summary>
        public ParameterElement(string name)
        {
            Name = name;
        }
    }
}
