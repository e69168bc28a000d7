// Stand-in for the CAD host API: options for opening a model.

namespace Autodesk.Revit.DB
{
    public class OpenOptions
    {
        private WorksetConfiguration m_worksets = new WorksetConfiguration();

        public bool Audit { get; set; }
        public OpenForeignOption OpenForeignOption { get; set; }

        public void SetOpenWorksetsConfiguration(WorksetConfiguration config) { m_worksets = config; }
    }
}
