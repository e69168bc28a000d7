using Autodesk.Revit.DB;

namespace SiteLinker
{
    /// <summary>
    /// What a written site file is to be linked into: the document it came from and its path.
    /// </summary>
    public class SiteInsertOptions
    {
        public Document OriginalDocument { get; set; }
        public string FilePath { get; set; }
    }
}
