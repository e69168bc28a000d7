/*
 * Tests whether a Revit element id names a DirectContext3D handle type or handle instance that
 * belongs to this application. A type qualifies only when it meets three conditions: it is a
 * DirectContext3D handle type, it is in the coordination model category, and its application-id
 * parameter equals CoordinationModelDBApplication.GetApplicationIdString(). An instance qualifies
 * when it is in that category and its type id passes the type test. The overloads without an out
 * parameter run the same checks and discard the found element.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.DirectContext3D;

#region ExtensionMethods
namespace Autodesk.CoordinationModelDB
{
   /// <summary>
   /// This class provides several extension methods to relate to the CoordinationModelDBLibrary.
   /// </summary>
   public static class CoordinationModelDBExtensionMethods
   {
      /// <summary>
      /// The category of all handles used by the application.
      /// </summary>
      private const BuiltInCategory CoordinationModelCategory = (BuiltInCategory)(-2000982);

      /// <summary>
      /// The handle parameter that holds the id of the application that created the handle.
      /// </summary>
      private const BuiltInParameter ApplicationIdParameter = (BuiltInParameter)(-1154685);

      /// <summary>
      /// On any failed check this returns false and leaves handle null; handle is set only after
      /// every check passes.
      /// </summary>
      public static bool IsANavisworksServerHandle(this ElementId id, Document doc, out Element handle)
      {
         handle = null;
         if (id == ElementId.InvalidElementId || !DirectContext3DDocumentUtils.IsADirectContext3DHandleType(doc, id))
         {
            return false;
         }

         Element elem = doc.GetElement(id);

         // Check the element category for a Navisworks server property
         if (elem.Category.Id.IntegerValue != (int)CoordinationModelCategory)
         {
            return false;
         }

         Parameter param = elem.get_Parameter(ApplicationIdParameter);
         if (!param.HasValue)
         {
            return false;
         }

         string outer = param.AsString();
         // This comparison is an exact string match, so a handle in the same category that was
         // made by another application fails here.
         if (outer != CoordinationModelDBApplication.GetApplicationIdString())
         {
            return false;
         }

         handle = elem;

         return true;
      }

      public static bool IsANavisworksServerHandleInstance(this ElementId id, Document doc, out Element handleInstance)
      {
         handleInstance = null;
         if (id == ElementId.InvalidElementId)
         {
            return false;
         }

         // The category filter runs before GetElement, so ids of other categories are rejected
         // without fetching the element.
         ElementCategoryFilter filter = new ElementCategoryFilter(CoordinationModelCategory);

         if (!filter.PassesFilter(doc, id))
         {
            return false;
         }

         Element elem = doc.GetElement(id);
         if (elem == null)
         {
            return false;
         }

         Element firstServerHandle = null;
         // The instance is approved through its type id, and the type element that is found is not
         // used.
         bool handleIsApproved = IsANavisworksServerHandle(elem.GetTypeId(), doc, out firstServerHandle);

         if (!handleIsApproved)
         {
            return false;
         }

         handleInstance = elem;

         return true;
      }
      public static bool IsANavisworksServerHandle(this ElementId id, Document doc)
      {
         Element tmp = null;
         return IsANavisworksServerHandle(id, doc, out tmp);
      }

      public static bool IsANavisworksServerHandleInstance(this ElementId id, Document doc)
      {
         Element tmp = null;
         return IsANavisworksServerHandleInstance(id, doc, out tmp);
      }
   }
}

#endregion
