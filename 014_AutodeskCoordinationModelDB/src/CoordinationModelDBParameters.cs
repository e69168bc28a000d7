using Autodesk.Revit.DB;

namespace Autodesk.CoordinationModelDB
{
   /// <summary>
   /// The built-in parameters of a Navisworks server handle that hold the server data.
   /// </summary>
   public static class CoordinationModelDBParameters
   {
      /// <summary>
      /// The path of the linked file (the source id of the server).
      /// </summary>
      public const BuiltInParameter NavisworksServerHandlePropFilePath = BuiltInParameter.ALL_MODEL_MODEL_PATH;

      /// <summary>
      /// The Guid of the server, kept in the handle's Comments.
      /// </summary>
      public const BuiltInParameter NavisworksServerHandlePropServerId = BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS;
   }
}
