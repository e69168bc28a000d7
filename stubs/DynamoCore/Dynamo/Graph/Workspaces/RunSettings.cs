// Stand-in for the visual-programming host: the run settings of a home workspace.
namespace Dynamo.Graph.Workspaces
{
    public class RunSettings
    {
        /// <summary>False while the host does not allow a run.</summary>
        public bool RunEnabled { get; set; } = true;
        public RunType RunType { get; set; } = RunType.Automatic;
    }
}
