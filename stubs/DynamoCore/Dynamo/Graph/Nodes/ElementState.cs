// Stand-in for the visual-programming host: the state of a node after the last run.
namespace Dynamo.Graph.Nodes
{
    public enum ElementState
    {
        Active,
        Warning,
        Persistent,
        Error
    }
}
