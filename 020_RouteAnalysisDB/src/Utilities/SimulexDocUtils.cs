/*
 * Builds a Simulex results path for a document from its file name without extension and its gbXML
 * document id, delegating to ResultsManager.GetPathNameFor.
 */
using Autodesk.Revit.DB;
using System.IO;

namespace RouteAnalysisDB.Utilities
{
    class SimulexDocUtils
    {
        public static string GetPathNameFor(Document doc, string ext, string suffix = "", bool usename = false)
        {
            string fullName = Path.GetFileNameWithoutExtension(doc.PathName);
            string docID = ExportUtils.GetGBXMLDocumentId(doc).ToString();
            return SimulexNet.ResultsManager.GetPathNameFor(docID, fullName, ext, suffix, usename);
        }
    }
}
