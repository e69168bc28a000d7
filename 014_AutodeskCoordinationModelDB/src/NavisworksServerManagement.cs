using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.CoordinationModelDB.Properties;
using System.Reflection;

namespace Autodesk.CoordinationModelDB
{
  public class NavisworksServerManagement
  {
    public static List<NavisworksServer> GetListOfServers(Document document)
    {
      List<NavisworksServer> serversForDoc = null;
      // Lazily creates an empty list per document, so callers always get a non-null list that is
      // shared with later calls.
      if (!s_servers.TryGetValue(document, out serversForDoc))
      {
        serversForDoc = new List<NavisworksServer>();
        s_servers.Add(document, serversForDoc);
      }

      return serversForDoc;
    }

    /// <summary>
    /// Returns null when the document has no file cache, when an equivalent path is already served,
    /// or when loading fails.
    /// </summary>
    public static NavisworksServer CreateServer(Document document, string filePath, NavisworksLinkPositionType positioning)
    {
      FileCache fileCache = CoordinationModelDBApplication.GetFileCache(document);
      if (fileCache == null)
      {
        return null;
      }

      // Hack - in lieu of Id assigned to the server until we switch to
      // UniqueId.
      //
      // This prevents double-loading for items that exist both in the
      // project (a handle) and in the command-line.
      if (FindServer(document, filePath, false) != null)
      {
        CoordinationModelDBApplication.WriteJournalComment("NavisworksServer.createServer() -> Server already exists!");
        return null;
      }

      NavisworksServer server = NavisworksServer.CreateLoadedServer(document, filePath, fileCache, positioning);
      if (server == null)
      {
        CoordinationModelDBApplication.WriteJournalComment("NavisworksServer.createServer() -> Can not create server!");
      }

      return server;
    }

    /// <summary>
    /// Returns null for a missing file cache, a handle that is not a coordination model handle, an
    /// already served path, or a failed create. The path is read from the handle's model path
    /// parameter.
    /// </summary>
    public static NavisworksServer CreateServer(Document document, Element handle, bool loaded, bool forceNewServerId = false)
    {
      FileCache fileCache = CoordinationModelDBApplication.GetFileCache(document);
      if (fileCache == null)
      {
        return null;
      }

      if (!handle.Id.IsANavisworksServerHandle(document))
      {
        CoordinationModelDBApplication.WriteJournalComment("NavisworksServer.createServer() -> handleId is not a valid CoordinationModel handle!");
        return null;
      }

      // Throws if the handle lacks the model path parameter, because get_Parameter's result is
      // used without a check.
      string filePath = handle.get_Parameter(BuiltInParameter.ALL_MODEL_MODEL_PATH).AsString();

      // Hack - in lieu of Id assigned to the server until we switch to
      // UniqueId.
      //
      // This prevents double-loading for items that exist both in the
      // project (a handle) and in the command-line.
      if (FindServer(document, filePath, false) != null)
      {
        CoordinationModelDBApplication.WriteJournalComment("NavisworksServer.createServer() -> Server already exists!");
        return null;
      }

      NavisworksServer server = loaded
        ? NavisworksServer.CreateLoadedServer(document, filePath, handle, fileCache, forceNewServerId)
        : NavisworksServer.CreateUnloadedServer(document, filePath, handle, fileCache, forceNewServerId);

      if (server == null)
      {
        CoordinationModelDBApplication.WriteJournalComment("NavisworksServer.createServer() -> Can not create server!");
      }

      return server;
    }

    public static NavisworksServer FindServer(Document document, string filePath, bool exactMatch = true)
    {
      NavisworksServer server = null;
      List<NavisworksServer> serversForDoc = GetListOfServers(document);

      foreach (var s in serversForDoc)
      {
        // An exact match compares the path string to SourceId ordinally; otherwise equivalence is
        // decided per document by PathUtilities. The first match wins.
        if ((exactMatch && string.Equals(filePath, s.SourceId))
            || (!exactMatch && PathUtilities.AreThosePathsEquivalent(document, filePath, s.SourceId)))
        {
          server = s;
          break;
        }
      }

      return server;
    }

    public static void AddActiveServer(Document doc, NavisworksServer server)
    {
      // The set is keyed by server id, so a server whose id is already active is neither
      // registered with the service nor added to the document list a second time.
      bool added = s_activeServers.Add(server.GetServerId());
      if (added)
      {
        CoordinationModelDBApplication.GetDirectContext3DService().AddServer(server);

        List<NavisworksServer> serversForDoc = GetListOfServers(doc);
        serversForDoc.Add(server);

        s_activeServersDirty = true;
      }
    }

    public static void RemoveActiveServer(Document document, NavisworksServer server, bool documentClosing = false)
    {
      // The document list is updated even when the id was not active, so a server that was never
      // activated can still be dropped from it.
      bool removed = s_activeServers.Remove(server.GetServerId());
      if (removed)
      {
        CoordinationModelDBApplication.GetDirectContext3DService().RemoveServer(server.GetServerId());
        s_activeServersDirty = true;
      }

      // Removing the servers explicitly when the document is closing causes an exception.  Check if we are
      // closing this document from CoordinationModelDBApplication.onDocumentClosing() and onApplicationClosing().
      if (!documentClosing)
      {
        List<NavisworksServer> serversForDoc = GetListOfServers(document);
        serversForDoc.Remove(server);
      }
    }

    public static void UpdateActiveServers(Document document)
    {
      // Returns early when nothing was added or removed since the last push to the service.
      if (!s_activeServersDirty)
      {
        // no changes
        return;
      }

      MultiServerService multiServerService = CoordinationModelDBApplication.GetDirectContext3DService();
      HashSet<Guid> currentlyActiveServers = new HashSet<Guid>(multiServerService.GetActiveServerIds());
      // Merges with the ids the service already reports active, so ids it holds that this class
      // does not track stay on; the set only ever grows here, and removals rely on RemoveServer
      // having been called.
      currentlyActiveServers.UnionWith(s_activeServers);
      multiServerService.SetActiveServers(currentlyActiveServers.ToList());

      s_activeServersDirty = false;
    }

    public static bool existsActiveServer(Guid id)
    {
      return s_activeServers.Contains(id);
    }

    public static void RemoveServersForDocument(Document document, bool documentClosing = false)
    {
      List<NavisworksServer> serversForDoc = GetListOfServers(document);
      // Iterates a copy because RemoveActiveServer removes each server from this same list when
      // the document is not closing.
      foreach (var server in serversForDoc.ToList())
      {
        server.DestroyServer(document, false);
        RemoveActiveServer(document, server, documentClosing);
      }

      // The per-document entry is dropped even when documentClosing left the servers in the list,
      // so nothing for this document survives.
      s_servers.Remove(document);

      // Now update the active server list, based on those that we removed earlier.
      // Certain operations on the document can cause the multiserverservice to assign new
      // server ids.  We need to double check that we've preserved the servers that we
      // have explicitly created and managed.
      UpdateActiveServers(document);
    }

    public static void CreateServersFromDocument(Document document)
    {
      // In a non-workshared document a new server id is forced for every handle; in a workshared
      // one the stored id may be kept.
      bool forceNewServerId = !document.IsWorkshared;

      // Let the Navisworks server retrieve all the handle element instances classified as "NavisWorksHandle".
      // We don't use the API function FilteredElementCollector::ExcludeDirectContext3dHandle() because that
      // causes Revit to crash.  Therefore we retrieve the handle instances from our own host, then we pass
      // these instances to the server when it adds a handle instance to the ExMultiServerService instance.
      // This function gets invoked when:
      // 1) the operation of opening a document has completed, or
      // 2) each time a new handle element type gets added to the document, wrapped with
      //    a TransactionGroup that has been started.
      ICollection<Element> knownHandleInstances = CoordinationModelDBManagement.GetHandleInstancesFromDocument(document);

      // Instances are collected before the early return so that, when handles exist, all of them
      // are available for reassignment after the servers are created.
      ICollection<Element> handles = CoordinationModelDBManagement.GetHandlesFromDocument(document);
      if (handles.Count == 0)
      {
        return;
      }

      // Wrap within a TransactionGroup the updating of the handle parameters, which modifies the current Document
      TransactionGroup updateDirectContext3DHandleParametersTXGroup = new TransactionGroup(document, Resources.String_UpdateDirectContext3DHandleElements);

      // Wrap the following, and the subsequent update, within a try-finally block
      try
      {
        updateDirectContext3DHandleParametersTXGroup.Start();

        foreach (var handle in handles)
        {
          NavisworksServer server = CreateServer(document, handle, CoordinationModelDBManagement.IsHandleLoaded(handle), forceNewServerId);
          if (server != null)
          {
            server.UpdateHandle(document);
          }
        }
      }
      catch (Exception e)
      {
        // Exceptions from one handle stop the loop for the remaining handles; the group is still
        // assimilated so edits made so far are kept.
        string err = e.Message;
      }
      finally
      {
        // Now assimilate any modifications to the document, plus any failures, in to this transaction group
        updateDirectContext3DHandleParametersTXGroup.Assimilate();
      }

      List<NavisworksServer> serversForDoc = NavisworksServerManagement.GetListOfServers(document);

      // Assign the instances from the doc to each server that we know about.
      // At present there can only be two of these.  One for a handle in the project
      // and one specified on the command line.
      ReassignInstances(serversForDoc, knownHandleInstances);

      UpdateActiveServers(document);
    }

    public static void CreateServersFromFileList(Document document, string serverListScript)
    {
      // The name of the script might contain file paths that we need to resolve into server instances
      HashSet<string> filePaths = readInitialFilePaths(serverListScript);
      if (filePaths.Count == 0)
      {
        return;
      }

      //
      // Create the servers from our file path names
      //
      foreach (var filePath in filePaths)
      {
        // All script paths are placed origin to origin; the result is discarded, and duplicates
        // are skipped inside CreateServer.
        NavisworksServer server = CreateServer(document, filePath, NavisworksLinkPositionType.OriginToOrigin);
      }

      UpdateActiveServers(document);
    }

    /// <summary>
    /// Prunes deleted instances from every server, then attaches each added instance to the first
    /// valid server whose handle id equals the instance's type id. Instances with no owner are only
    /// logged.
    /// </summary>
    public static void AdjustInstanceCount(Document doc, ICollection<Element> knownAddedHandleInstances)
    {
      IList<NavisworksServer> serversForDoc = GetListOfServers(doc);
      if (serversForDoc.Count == 0)
      {
        // Ignore the added handle instances
        return;
      }

      // Remove any invalid instances which may have been deleted
      foreach (var server in serversForDoc)
      {
        server.Instances.RemoveAll(instance => !instance.IsValidObject);
      }

      // Look for the (one) server that owns the handle type associated with
      // this instance, and add the instance to the list.
      foreach (var handleInstance in knownAddedHandleInstances)
      {
        ElementId typeId = handleInstance.GetTypeId();
        bool found = false;

        foreach (var server in serversForDoc)
        {
          if (!server.IsHandleInvalid && (server.Handle.Id == typeId))
          {
            found = true;
            server.Instances.Add(handleInstance);
            break;
          }
        }

        if (!found)
        {
          CoordinationModelDBApplication.WriteJournalComment("Could not find which server to assign new handle instance to.");
        }
      }
    }

    /// <summary>
    /// Returns true as soon as a modified instance belongs to a known server but is missing from
    /// that server's valid instances, which means the instance lists need rebuilding.
    /// </summary>
    public static bool DetectInstanceModification(Document doc, ICollection<Element> knownModifiedHandleInstances)
    {
      IList<NavisworksServer> serversForDoc = GetListOfServers(doc);

      foreach (var handleInstance in knownModifiedHandleInstances)
      {
        ElementId typeId = handleInstance.GetTypeId();

        NavisworksServer matchingServer = serversForDoc.FirstOrDefault(s => !s.IsHandleInvalid && (s.Handle.Id == typeId));

        if (null != matchingServer)
        {
          if (null == matchingServer.Instances.FirstOrDefault(s => s.IsValidObject && (s.Id == handleInstance.Id)))
          {
            return true;
          }
        }
      }

      return false;
    }

    public static void ReassignInstances(IList<NavisworksServer> servers, ICollection<Element> handleInstances)
    {
      foreach (var server in servers)
      {
        // Servers with an invalid handle keep their current instance lists unchanged.
        if (!server.IsHandleInvalid)
        {
          server.Instances.Clear();
          foreach (var instance in handleInstances)
          {
            if (instance.GetTypeId() == server.Handle.Id)
            {
              server.Instances.Add(instance);
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads one path per line from a script next to this assembly, skipping blank lines. A leading
    /// '.' is replaced by the assembly directory, so "./a.nwd" becomes "&lt;dir&gt;/a.nwd". Only
    /// existing files are kept, and the set removes exact duplicates.
    /// </summary>
    private static HashSet<string> readInitialFilePaths(string serverListScript)
    {
      HashSet<string> filenames = new HashSet<string>();
      string curAssemblyDir = Path.GetDirectoryName(Assembly.GetAssembly(typeof(CoordinationModelDB.CoordinationModelDBApplication)).Location);

      // Open Script file
      string scriptPath = curAssemblyDir + Path.DirectorySeparatorChar + serverListScript;
      CoordinationModelDBApplication.WriteJournalComment("CoordinationModel script: scriptPath: " + scriptPath);
      if (File.Exists(scriptPath))
      {
        using (StreamReader sr = new StreamReader(scriptPath))
        {
          string line;
          while ((line = sr.ReadLine()) != null)
          {
            if (String.IsNullOrWhiteSpace(line))
            {
              continue;
            }
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel script: line: " + line);
            // Any line starting with '.' is treated as relative, including "..\x"; only its first
            // character is dropped.
            string navisFilePath = line[0] == '.' ? curAssemblyDir + line.Substring(1) : line;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel script: navisFilePath: " + navisFilePath);
            if (File.Exists(navisFilePath))
            {
              filenames.Add(navisFilePath);
            }
            else
            {
              CoordinationModelDBApplication.WriteJournalComment("CoordinationModel script: File doesn't exist");
            }
          }
          sr.Close();
        }
      }
      else
      {
        CoordinationModelDBApplication.WriteJournalComment("CoordinationModel script: File doesn't exist");
      }

      return filenames;
    }

    /// <summary>
    /// Static state is shared by all open documents; active ids are process-wide, not per document.
    /// </summary>
    private static Dictionary<Document, List<NavisworksServer>> s_servers = new Dictionary<Document, List<NavisworksServer>>();
    private static HashSet<Guid> s_activeServers = new HashSet<Guid>();
    private static bool s_activeServersDirty = false;
  }
}
