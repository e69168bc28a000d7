/*
 * Builds the file list for the browser page by turning each platform RevitFileInfo into the
 * add-in's own RevitFileInfo. GetAllRecentFiles reads both provider lists once and runs
 * PrepareFiles for project files, then family files, appending to one shared list, so projects
 * come first. Each pass takes recent files of its type first and tops up from sample files until
 * its cap is reached. Conversion embeds the thumbnail as a data URI and, for cloud files, pulls
 * the two GUIDs out of the path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ModelBrowser
{
    internal class RecentFilesUtil
    {
        public static List<RevitFileInfo> GetAllRecentFiles()
        {
            List<RevitFileInfo> recentFileDataList = new List<RevitFileInfo>();

            IList<Autodesk.Revit.UI.RevitFileInfo> recentFiles = RecentFileProvider.GetAllRecentFiles();
            IList<Autodesk.Revit.UI.RevitFileInfo> sampleFiles = RecentFileProvider.GetAllSampleFiles();

            // search for project (.rvt) files
            PrepareFiles(recentFileDataList, recentFiles, sampleFiles, ".rvt", 10);

            // search for family (.rfa) files
            PrepareFiles(recentFileDataList, recentFiles, sampleFiles, ".rfa", 6);

            return recentFileDataList;
        }

        /// <summary>
        /// Appends at most threshold files whose lower-cased ExtensionType equals fileType, which
        /// carries the leading dot. Recent files are taken in provider order and not checked
        /// against each other. Sample files are added only while count is below threshold, and
        /// reaching the cap inside the recent loop skips samples entirely. Example with threshold
        /// 10: 7 recent .rvt files, then samples add up to 3 new .rvt paths.
        /// </summary>
        private static void PrepareFiles(List<RevitFileInfo> recentFileDataList, IList<Autodesk.Revit.UI.RevitFileInfo> recentFiles, IList<Autodesk.Revit.UI.RevitFileInfo> sampleFiles, string fileType, int threshold)
        {
            int count = 0;

            foreach (Autodesk.Revit.UI.RevitFileInfo rfd in recentFiles)
            {
                string extType = rfd.ExtensionType.ToLower();
                if (extType != fileType)
                {
                    continue;
                }

                recentFileDataList.Add(GetTranslatedRevitFileInfo(rfd));

                count++;
                if (count >= threshold)
                {
                    return;
                }
            }

            for (int i = 0; (count < threshold) && (i < sampleFiles.Count); i++)
            {
                Autodesk.Revit.UI.RevitFileInfo rfd = sampleFiles[i];
                string extType = rfd.ExtensionType.ToLower();
                if (extType != fileType)
                {
                    continue;
                }

                // Id holds the source path, so this finds a sample already listed; such a sample
                // only replaces the DisplayName and does not count toward the cap.
                int index = recentFileDataList.FindIndex((RevitFileInfo fileInfo) => { return fileInfo.Id == rfd.Path; });

                // not found - adding
                if (-1 == index)
                {
                    recentFileDataList.Add(GetTranslatedRevitFileInfo(rfd));

                    count++;
                }
                // found - updating displayName
                else
                {
                    recentFileDataList[index].DisplayName = rfd.DisplayName;
                }
            }
        }

        /// <summary>
        /// Re-encodes the image as JPEG in memory and returns its bytes as base64; a missing file
        /// or any failure yields an empty string.
        /// </summary>
        private static string ConvertImageToBase64String(string imagefilePath)
        {
            if (!File.Exists(imagefilePath))
            {
                return string.Empty;
            }

            try
            {
                using (Bitmap bitmap = new Bitmap(imagefilePath))
                using (MemoryStream ms = new MemoryStream())
                {
                    bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] imageBytes = new byte[ms.Length];

                    // Save leaves the position at the end of the stream, so it is rewound before
                    // reading the bytes back.
                    ms.Position = 0;
                    ms.Read(imageBytes, 0, (int)ms.Length);
                    ms.Close();

                    return Convert.ToBase64String(imageBytes);
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// An empty path or missing file gives an empty string; if conversion fails, the result is
        /// the prefix with an empty payload.
        /// </summary>
        private static string GetThumbnailImage(string thumbnailPath)
        {
            if (thumbnailPath.Length > 0 && File.Exists(thumbnailPath))
            {
                return "data:image/png;base64," + ConvertImageToBase64String(thumbnailPath);
            }

            return string.Empty;
        }

        // Translate File Info data to UX consumable data
        private static RevitFileInfo GetTranslatedRevitFileInfo(Autodesk.Revit.UI.RevitFileInfo rfd)
        {
            RevitFileInfo targetData = new RevitFileInfo
            {
                DisplayName = rfd.DisplayName,
                Name = rfd.Name,
                Id = rfd.Path,
                ExtensionType = rfd.ExtensionType.ToLower(),
                ThumbnailImage = GetThumbnailImage(rfd.ThumbnailPath),
                LastModifiedTime = rfd.LastModifiedTime,
                ModelType = rfd.ModelType,
                Size = rfd.Size,
                ItemType = "items",
                IsWorkshared = rfd.IsWorkshared,
                IsCloud = rfd.IsCloud
            };

            // The lazy pattern matches each {...} segment separately: the first is the project
            // GUID, the second the model GUID. For an Id ending in {abc}/{def} this gives abc and
            // def; fewer than two matches makes the indexing throw.
            if (rfd.IsCloud)
            {
                string regex = "{.*?}";
                MatchCollection m = Regex.Matches(targetData.Id, regex);
                string projectGuid = m[0].Value.Trim(new char[] { '{', '}' });
                string modelGuid = m[1].Value.Trim(new char[] { '{', '}' });

                targetData.ProjectGuid = projectGuid;
                targetData.ModelGuid = modelGuid;
            }

            return targetData;
        }
    }
}
