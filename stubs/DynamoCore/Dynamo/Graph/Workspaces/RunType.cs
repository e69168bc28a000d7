// Stand-in for the visual-programming host: whether a workspace runs after each change or on request.
namespace Dynamo.Graph.Workspaces
{
    public enum RunType
    {
        Manual,
        Automatic
    }
}
