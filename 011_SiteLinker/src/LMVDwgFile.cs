/*
 * Loads a DWG through the Desktop Connector workspace. It translates the file to SVF into a temp
 * folder named after the file, then hands that folder to LMVFile's parser, which deletes it. The
 * retrieval and the parsing are timed and reported separately.
 */
using System.IO;
using SiteLinker.ADP;

namespace SiteLinker
{
    public class LMVDwgFile : LMVFile
    {
        AutodeskDriveWrapper drive;
        public LMVDwgFile(string fullPath) : base(fullPath)
        {
            // Building the wrapper runs its version check and drive lookup, so this constructor
            // can fail.
            this.drive = new AutodeskDriveWrapper();
        }

        public override void Load()
        {
            var outpath = Path.GetTempPath() + Path.GetFileNameWithoutExtension(FullPath);
            var timer = new ADPWorker.Timer();
            this.drive.DownloadLMV(this.FullPath, outpath);
            timer.Report(ADPWorker.Key.INFO_CLK_BUBBLE_RETRIEVE);
            var timer2 = new ADPWorker.Timer();
            this.Load(outpath);
            timer2.Report(ADPWorker.Key.INFO_CLK_PARSE_LMV);
        }

        protected override void GetSize()
        {
            var property = drive.GetProperty(this.FullPath, AutodeskDriveWrapper.PropertyString.FileSize);
            // The FileSize property is read as text and parsed using the current culture.
            this.Size = double.Parse(property.ToString());
        }
    }
}
