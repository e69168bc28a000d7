// Stand-in for the desktop connector client API: the connector service. The connector's one
// drive ("Autodesk.DataSourceType.BIMDocs") is the folder named by the environment variable
// DESKTOP_CONNECTOR_WORKSPACE; without it the connector has no drives. Items are the folder's
// files and sub-folders, their ids their full paths. Translating to viewer formats is not
// available here, so translation requests answer NotSupported.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.DesktopConnector.API
{
    public class DesktopConnectorService
    {
        public const string WorkspaceVariable = "DESKTOP_CONNECTOR_WORKSPACE";
        public const string DocsDriveType = "Autodesk.DataSourceType.BIMDocs";

        private readonly string m_root;

        public DesktopConnectorService()
        {
            string root = Environment.GetEnvironmentVariable(WorkspaceVariable);
            m_root = string.IsNullOrEmpty(root) || !Directory.Exists(root) ? null : Path.GetFullPath(root);
        }

        private static Item ToItem(string path)
        {
            return new Item(new ItemId(path));
        }

        private bool InWorkspace(string path)
        {
            return m_root != null && path != null
                && Path.GetFullPath(path).StartsWith(m_root, StringComparison.Ordinal)
                && (File.Exists(path) || Directory.Exists(path));
        }

        public IEnumerable<Drive> GetDrives()
        {
            if (m_root == null)
                return new Drive[0];
            return new[] { new Drive(m_root, DocsDriveType, ToItem(m_root)) };
        }

        public IEnumerable<ItemResult> GetItemsByWorkspacePaths(string[] paths)
        {
            return paths.Select(p => InWorkspace(p)
                ? new ItemResult(Result.Success, ToItem(Path.GetFullPath(p)))
                : new ItemResult(Result.NotFound, null)).ToList();
        }

        public IEnumerable<Item> GetItemsByRelativePaths(string driveId, List<string> relativePaths)
        {
            if (m_root == null || driveId != m_root)
                return new Item[0];
            return relativePaths.Select(p => Path.Combine(m_root, p.TrimStart('/', '\\')))
                .Where(InWorkspace).Select(ToItem).ToList();
        }

        public IEnumerable<Item> GetChildFolders(ItemId folderId)
        {
            if (!InWorkspace(folderId.Value) || !Directory.Exists(folderId.Value))
                return new Item[0];
            return Directory.GetDirectories(folderId.Value).OrderBy(d => d).Select(ToItem).ToList();
        }

        public IEnumerable<Item> GetFolderContents(ItemId folderId)
        {
            if (!InWorkspace(folderId.Value) || !Directory.Exists(folderId.Value))
                return new Item[0];
            return Directory.GetFileSystemEntries(folderId.Value).OrderBy(d => d).Select(ToItem).ToList();
        }

        /// <summary>Files in a local folder are always in sync; an unknown item fails.</summary>
        public OperationResult SyncFiles(ItemId[] ids)
        {
            return new OperationResult(ids.All(id => InWorkspace(id.Value)) ? Result.Success : Result.NotFound);
        }

        public IEnumerable<OperationResult> TranslateItem(TranslationItem[] items)
        {
            return items.Select(i => new OperationResult(InWorkspace(i.ItemId.Value) ? Result.NotSupported : Result.NotFound)).ToList();
        }

        /// <summary>Name and FileSize are known for files; other properties are not returned.</summary>
        public PropertiesResult GetProperties(ItemId[] ids, string[] names)
        {
            List<PropertyValue> values = new List<PropertyValue>();
            foreach (ItemId id in ids.Where(i => InWorkspace(i.Value)))
            {
                foreach (string name in names)
                {
                    if (name == "Name")
                        values.Add(new PropertyValue(Path.GetFileName(id.Value)));
                    else if (name == "FileSize" && File.Exists(id.Value))
                        values.Add(new PropertyValue(new FileInfo(id.Value).Length));
                }
            }
            return new PropertiesResult(values);
        }
    }
}
