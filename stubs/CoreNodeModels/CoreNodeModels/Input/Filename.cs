// Stand-in for the visual-programming host: the file path input node.
namespace CoreNodeModels.Input
{
    public class Filename : FileSystemBrowser
    {
    }
}
