/*
 * Wraps the Desktop Connector service around one drive, the first whose DriveType is
 * "Autodesk.DataSourceType.BIMDocs", which the constructor locates after a version check. Most
 * lookups resolve items by a path relative to that drive. DownloadLMV and GetProperty instead
 * resolve by workspace path. Folder IDs handed out to callers are the "dc-urn:" prefix plus Base64
 * of the UTF-8 path, so ConvertPathToId and ConvertIdToPath round-trip and ListDCFolders depends
 * on that encoding. Failures are passed to ADPWorker.ReportFailureAndThrow, except the
 * property-count check in GetProperty, which throws directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Autodesk.DesktopConnector.API;
using SiteLinker.ADP;

namespace SiteLinker
{
    public class AutodeskDriveWrapper
    {
        /// <summary>
        /// Each member's name is sent unchanged, through ToString, as the property name requested
        /// from the service, so renaming a member changes what is asked for.
        /// </summary>
        public enum PropertyString
        {
            Name,
            LocalState,
            VersionLabel,
            FileSize,
            CreatedBy,
            CreatedAt,
            LastModifiedAt,
            LastContentRefresh,
            LastPermissionsRefresh,
            CanCreate,
            CanDelete,
            CanRename,
            CanMove,
        };

        // version 7.x of DC is required.
        private static string MIN_VERSION = "7.0.0.000";

        /// <summary>
        /// Created after the version check passes; every other method calls through it.
        /// </summary>
        private DesktopConnectorService _service;
        /// <summary>
        /// Drive that relative paths and the hub listing are resolved against.
        /// </summary>
        private Drive _BIM360DocsDrive;

        public AutodeskDriveWrapper()
        {
            if (!SiteLinkerUtils.CheckDCVersion(MIN_VERSION))
            {
                ADPWorker.ReportFailureAndThrow(new DesktopConnectorRequiresUpdateException());
            }

            _service = new DesktopConnectorService();

            try
            {
                // The null-conditional calls leave the field null when the service or its drive
                // list is null, and that case is then handled by the not-found check below.
                _BIM360DocsDrive = _service?.GetDrives()?.FirstOrDefault(d => d.DriveType.Equals("Autodesk.DataSourceType.BIMDocs"));
            }
            catch (Exception ex)
            {
                ADPWorker.ReportFailureAndThrow(ex);
            }

            if (_BIM360DocsDrive == null)
            {
                ADPWorker.ReportFailureAndThrow(new DesktopConnectorBIM360DocsNotFoundException());
            }
        }

        /// <summary>
        /// Looks the item up by drive-relative path, syncs only that one item, and returns the item
        /// as it was found before the sync.
        /// </summary>
        public Item SyncFile(string path)
        {
            var item = GetItemByPath(path);
            var result = _service.SyncFiles(new ItemId[] { item.Id });
            if (!result.IsSuccess)
            {
                ADPWorker.ReportFailureAndThrow(new DesktopConnectorRootException("Failed to sync file."));
            }

            return item;
        }

        /// <summary>
        /// The path here is a workspace path, and exactly one match is required. Translation to
        /// "SVF" is requested with no options into outputPath, which is created if missing. Only
        /// the first translation result is checked.
        /// </summary>
        public void DownloadLMV(string path, string outputPath)
        {
            var items = _service.GetItemsByWorkspacePaths(new string[] { path }).ToArray();
            if (items.Length != 1)
            {
                ADPWorker.ReportFailureAndThrow(new DesktopConnectorItemException(Result.NotFound));
            }
            if (items[0].Result != Result.Success)
            {
                ADPWorker.ReportFailureAndThrow(new DesktopConnectorItemException(items[0].Result));
            }

            if (!Directory.Exists(outputPath))
            {
                Directory.CreateDirectory(outputPath);
            }
            var tI = new TranslationItem(items[0].Item.Id, "SVF", new KeyValuePair<string, string>[] { }, outputPath);
            var result = _service.TranslateItem(new TranslationItem[] { tI }).ToArray();
            if (result[0].Result != Result.Success)
            {
                ADPWorker.ReportFailureAndThrow(new DesktopConnectorRootException("Failed to translate item."));
            }
        }

        /// <summary>
        /// Hubs are the immediate child folders of the drive root.
        /// </summary>
        public Item[] ListDCHubs()
        {
            return _service.GetChildFolders(_BIM360DocsDrive.Root.Id).ToArray();
        }

        public Item[] ListDCFolders(string id)
        {
            // The id must be in the "dc-urn:" form produced by ConvertPathToId; it is turned back
            // into a path before the lookup.
            var item = GetItemByPath(ConvertIdToPath(id));
            return _service.GetFolderContents(item.Id).ToArray();
        }

        public string ConvertIdToPath(string id)
        {
            if (!id.StartsWith("dc-urn:"))
            {
                ADPWorker.ReportFailureAndThrow(new InvalidOperationException("serious error: invalid id"));
            }
            // Skips the 7-character "dc-urn:" prefix. For example, "dc-urn:QQ==" decodes to the
            // bytes { 0x41 }, which is the path "A".
            return Encoding.UTF8.GetString(Convert.FromBase64String(id.Substring(7)));
        }

        public string ConvertPathToId(string path)
        {
            // Example: the path "A" is UTF-8 byte 0x41, which becomes Base64 "QQ==", giving
            // "dc-urn:QQ==".
            return "dc-urn:" + Convert.ToBase64String(Encoding.UTF8.GetBytes(path));
        }

        public Item GetItemByPath(string path)
        {
            // The path is relative to the selected drive, and only the first match is returned.
            var items = _service.GetItemsByRelativePaths(_BIM360DocsDrive.Id, new List<string>() { path });
            if (items.Count() == 0)
            {
                ADPWorker.ReportFailureAndThrow(new DesktopConnectorItemException(Result.NotFound));
            }
            return items.First();
        }

        public object GetProperty(string path, PropertyString property)
        {
            var items = _service.GetItemsByWorkspacePaths(new string[] { path }).ToArray();
            if (items.Length != 1)
            {
                ADPWorker.ReportFailureAndThrow(new DesktopConnectorItemException(Result.NotFound));
            }

            // Only the single requested property is fetched, and its raw value is returned as an
            // object without conversion.
            var values = _service.GetProperties(new ItemId[] { items[0].Item.Id }, new string[] { property.ToString() });
            var v = values.Values.ToArray();
            if (v.Count() != 1)
            {
                throw new DesktopConnectorRootException("Fail to get property.");
            }
            return v[0].Value;
        }

        public T GetSafeProperty<T>(string path, PropertyString property, T defaultValue)
        {
            try
            {
                // Any failure, including an InvalidCastException when the stored value is not of
                // type T, yields defaultValue instead.
                return (T)this.GetProperty(path, property);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
