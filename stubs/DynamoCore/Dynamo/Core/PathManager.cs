// Stand-in for the visual-programming host: the folders the model uses.
using System.IO;

namespace Dynamo.Core
{
    public class PathManager
    {
        public PathManager(string rootDirectory)
        {
            SamplesDirectory = Path.Combine(rootDirectory, "samples", "en-US");
        }

        public string SamplesDirectory { get; private set; }
    }
}
