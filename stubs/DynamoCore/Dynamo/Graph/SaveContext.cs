// Stand-in for the visual-programming host: what a node is serialized for.
namespace Dynamo.Graph
{
    public enum SaveContext
    {
        Copy
    }
}
