using Autodesk.Revit.DB;
using Autodesk.Revit.DB.DirectContext3D;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Autodesk.CoordinationModelDB
{
   /// <summary>
   /// Provides access functions to call from a static class.
   /// </summary>
   public class CoordinationModelDBManagement
   {
      /// <summary>
      /// The category of all handles used by the application.
      /// </summary>
      private const BuiltInCategory CoordinationModelCategory = (BuiltInCategory)(-2000982);

      /// <summary>
      /// The handle parameter that holds the source id of a server.
      /// </summary>
      private const BuiltInParameter SourceIdParameter = (BuiltInParameter)(-1154686);

      /// <summary>
      /// Obtains a set of all Navisworks server handle elements from a document.
      /// Note that all handles used by the application are in the coordination model category.
      /// </summary>
      /// <param name="document">The document to examine.</param>
      /// <returns>The Navisworks server handle elements.</returns>
      public static ICollection<Element> GetHandlesFromDocument(Document document)
      {
         ICollection<Element> result = new Collection<Element>();
         // Only handle types in the coordination model category are returned; they are not checked
         // against this add-in's application id here.
         ICollection<ElementId> set = DirectContext3DDocumentUtils.GetDirectContext3DHandleTypes(document, new ElementId(CoordinationModelCategory));

         foreach (ElementId id in set)
         {
            // Elements from GetElement are added without a null check, so the collection holds
            // whatever GetElement returns for each id.
            result.Add(document.GetElement(id));
         }

         return result;
      }

      public static ICollection<Element> GetHandleInstancesFromDocument(Document document)
      {
         ICollection<Element> result = new Collection<Element>();
         ICollection<ElementId> set = DirectContext3DDocumentUtils.GetDirectContext3DHandleInstances(document, new ElementId(CoordinationModelCategory));

         foreach (ElementId id in set)
         {
            result.Add(document.GetElement(id));
         }

         return result;
      }

      /// <summary>
      /// Checks whether a Navisworks server handle has any loaded content.
      /// This works in a bit of a rough way, because Revit hasn't provided an "isEmpty" function
      /// like Navisworks does.  Instead, a server can be called empty if the axis-aligned bounding
      /// box of the server is empty.
      /// </summary>
      /// <param name="handle">The server handle to analyze.</param>
      /// <returns>True if the handle has content.</returns>
      public static bool IsHandleLoaded(Element handle)
      {
         // A null bounding box, like an empty outline, counts as not loaded.
         BoundingBoxXYZ bbox = handle.get_BoundingBox(null);
         bool isEmptyBoundingBox = false;

         if (bbox != null)
         {
            Outline outline = new Outline(bbox.Min, bbox.Max);
            // Despite the variable's name, this holds true when the outline has content, and that
            // is the value returned.
            isEmptyBoundingBox = !outline.IsEmpty;
         }

         return isEmptyBoundingBox;
      }

      /// <summary>
      /// Determine whether the element's contents (or lack thereof) have changed.
      /// </summary>
      /// <param name="handle">The Revit element to inspect.</param>
      /// <param name="server">The server associated with the element.</param>
      /// <returns>True: the server has changed.  False: the server has not changed.</returns>
      public static bool IsHandleModified(Element handle, NavisworksServer server)
      {
         // Throws if the handle lacks the source id parameter; callers must pass a handle of this
         // add-in.
         string sourceId = handle.get_Parameter(SourceIdParameter).AsString();

         // A 'modified' condition is either if the path has changed, or if the loaded status has changed.
         bool thisIsEmpty = !IsHandleLoaded(handle);

         // Reports a change when either the source id or the empty state differs from what the
         // server has recorded.
         return sourceId != server.SourceId || thisIsEmpty != server.IsEmpty;
      }

      /// <summary>
      /// Applies changes from the list received from the dialog.
      /// </summary>
      /// <param name="document">The document to adjust.</param>
      /// <param name="links">The links to keep in the Revit model.</param>
      public static void ApplyDialogChanges(Document document, IEnumerable<INavisworksLinkStatus> links)
      { 
         List<NavisworksServer> allServers = NavisworksServerManagement.GetListOfServers(document);
         // Every server starts marked for destruction; only the ones matched to a link in the
         // dialog list are taken off.
         List<NavisworksServer> serversToDestroy = new List<NavisworksServer>(allServers);

         foreach (INavisworksLinkStatus link in links)
         {
            NavisworksServer server = NavisworksServerManagement.FindServer(document, link.SavedPath, false);
            if (server != null)
            {
               // The handle is rewritten only when the stored path differs, so unchanged links
               // cause no document change.
               if (!string.Equals(link.SavedPath, server.SourceId))
               {
                  server.SourceId = link.SavedPath;
                  server.UpdateHandle(document);
               }
               serversToDestroy.Remove(server);
            }
         }
         // serversToDestroy now only contain those servers that aren't statused for link.
         foreach (NavisworksServer server in serversToDestroy)
         {
            // Each server is destroyed before it is removed from the active list, and the active
            // servers are refreshed once at the end.
            server.DestroyServer(document, true);
            NavisworksServerManagement.RemoveActiveServer(document, server, false);
         }

         NavisworksServerManagement.UpdateActiveServers(document);
      }

      public static bool CreateServer(Document document, INavisworksLinkStatus link, out NavisworksServer server)
      {
         server = NavisworksServerManagement.CreateServer(document, link.SavedPath, link.Positioning);

         if (server == null) {
            return false;
         }

         server.Link = link;
         NavisworksServerManagement.UpdateActiveServers(document);
         // A server whose content is invalid is unloaded and reported as a failure, even though it
         // has already been created and registered.
         if (server.IsContentInvalid)
         {
            server.Unload(document, null, false);
            return false;
         }
         return true;
      }

      public static bool ReloadServer(Document document, string filePath, out NavisworksServer server, 
         string updatedSourceId = null, string updatedAbsoluteFilePath = null)
      {
         server = NavisworksServerManagement.FindServer(document, filePath, false);
         if (server == null)
         {
            return false;
         }

         // With no updated id, the server is reloaded under its current path.
         if (updatedSourceId == null) {
            updatedSourceId = filePath;
         }
         bool successfulReload = server.Reload(document, updatedSourceId, updatedAbsoluteFilePath, true);
         // After a failed reload the server is unloaded rather than left in a partial state.
         if (!successfulReload)
         {
            server.Unload(document, null, false);
         }
         return successfulReload;
      }

      public static bool UnloadServer(Document document, string filePath)
      {
         NavisworksServer server = NavisworksServerManagement.FindServer(document, filePath, false);
         if (server != null)
         {
            server.Unload(document, filePath, true);
            server.UpdateLinkStatus();
            return true;
         }
         return false;
      }

      public static bool CreateInstanceForServer(Document document, string filePath, NavisworksLinkPositionType positioning)
      {
         NavisworksServer server = NavisworksServerManagement.FindServer(document, filePath, false);
         if (server != null)
         {
            server.CreateInstance(document, positioning);
            server.UpdateLinkStatus();
            return true;
         }
         return false;
      }
   }
}
