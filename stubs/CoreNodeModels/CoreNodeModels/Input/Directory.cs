// Stand-in for the visual-programming host: the folder path input node.
namespace CoreNodeModels.Input
{
    public class Directory : FileSystemBrowser
    {
    }
}
