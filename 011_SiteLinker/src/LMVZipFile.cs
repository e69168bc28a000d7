/*
 * Loads a zipped LMV package. It extracts the archive into a temp folder named after the zip
 * without its extension, replacing any existing folder of that name, then passes the folder to
 * LMVFile's parser, which deletes it afterwards.
 */
using System.IO;
using System.IO.Compression;

namespace SiteLinker
{
    public class LMVZipFile : LMVFile
    {
        public LMVZipFile(string fullPath) : base(fullPath)
        {
        }

        public override void Load()
        {
            var outpath = Path.GetTempPath() + Path.GetFileNameWithoutExtension(FullPath);
            UnzipFile(outpath);
            Load(outpath);
        }

        private void UnzipFile(string outputPath)
        {
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(FullPath))
                {
                    // Clears leftovers from an earlier extraction so ExtractToDirectory does not
                    // fail on existing files.
                    if (Directory.Exists(outputPath))
                    {
                        Directory.Delete(outputPath, true);
                    }
                    Directory.CreateDirectory(outputPath);
                    archive.ExtractToDirectory(outputPath);
                }
            }
            catch (PathTooLongException exPath)
            {
                // Only path-length failures are reported and turned into an abort; other
                // extraction errors propagate unchanged.
                ErrorHandlingUtils.GetInstance().ShowLinkError(ErrorType.PathTooLong, exPath.Message);
                throw new AbortSiteLinkException(exPath.Message);
            }
        }
    }
}
