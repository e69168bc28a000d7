using Autodesk.Revit.DB;

namespace Autodesk.CoordinationModelDB
{
   /// <summary>
   /// Metadata shared by the handles of the application.
   /// </summary>
   public static class CoordinationModelDBMetadata
   {
      /// <summary>
      /// The category id of all Navisworks server handles (the coordination model category).
      /// </summary>
      public const int NavisworksServerHandleId = -2000982;
   }
}
