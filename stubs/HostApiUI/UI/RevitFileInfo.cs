// Stand-in for the CAD host API: one entry of the host's recent or sample file lists.

namespace Autodesk.Revit.UI
{
    public class RevitFileInfo
    {
        public string DisplayName { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string ExtensionType { get; set; }
        public string ThumbnailPath { get; set; } = "";
        public string LastModifiedTime { get; set; }
        public string ModelType { get; set; }
        public int Size { get; set; }
        public bool IsWorkshared { get; set; }
        public bool IsCloud { get; set; }
    }
}
