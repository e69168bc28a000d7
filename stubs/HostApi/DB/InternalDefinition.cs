// Stand-in for the CAD host API: the definition of a parameter held by the host, with its built-in id.
namespace Autodesk.Revit.DB
{
    public class InternalDefinition : Definition
    {
        private readonly string m_name;

        internal InternalDefinition(string name, BuiltInParameter builtIn)
        {
            m_name = name; BuiltInParameter = builtIn;
        }

        public override string Name { get { return m_name; } }
        public BuiltInParameter BuiltInParameter { get; private set; }
    }
}
