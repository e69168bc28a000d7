// Stand-in for the CAD host API: the worksets to open with a workshared model.

namespace Autodesk.Revit.DB
{
    public class WorksetConfiguration
    {
        public WorksetConfiguration() : this(WorksetConfigurationOption.OpenAllWorksets) { }

        public WorksetConfiguration(WorksetConfigurationOption option) { Option = option; }

        /// <summary>Host-only: the option the configuration was made with.</summary>
        public WorksetConfigurationOption Option { get; private set; }
    }
}
