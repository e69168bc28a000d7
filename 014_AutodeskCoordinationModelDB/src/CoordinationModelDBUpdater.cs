using System;

using Autodesk.Revit.DB;

namespace Autodesk.CoordinationModelDB
{
   /// <summary>
   /// An updater to for the CoordinationModel add-in.
   /// There is only one UpdaterId and FailureDefinitionId, so we use static variables here.
   /// The UpdaterId is used to verify the handles when their instances are deleted in Revit.
   /// The FailureDefinitionId is used for the failure raised when the last instance of a handle is deleted.
   /// </summary>
   public class CoordinationModelDBUpdater : IUpdater
   {
      /// <summary>
      /// The priority of this updater, relative to others that might respond to the deletions.
      /// </summary>
      private const ChangePriority UpdaterChangePriority = (ChangePriority)15;

      /// <summary>
      /// These fields are static, so constructing a second updater replaces the id for every
      /// instance.
      /// </summary>
      private static AddInId m_appId;
      private static UpdaterId m_updaterId;

      // The Failure ID for the last instances failure.
      private static FailureDefinitionId m_noMoreInstancesFailureId;

      public static FailureDefinitionId NoMoreInstancesFailureId
      {
         get { return m_noMoreInstancesFailureId; }
         set { m_noMoreInstancesFailureId = value; }
      }

      public CoordinationModelDBUpdater(AddInId id)
      {
         m_appId = id;
         // The GUID must stay fixed, because Revit identifies the updater and its registrations by
         // this id.
         m_updaterId = new UpdaterId(m_appId, new Guid("84739E25-1013-4CBF-AA48-60C99EBF0415"));
      }

      /// <summary>
      /// A required function to be implemented for an IUpdater.  All updates to the CoordinationModel
      /// add-in updater will be forwarded to here.
      /// </summary>
      /// <param name="data">The data sent to the updater.</param>
      public void Execute(UpdaterData data)
      {
         // Each batch of changes this updater is triggered by is passed on to the application to
         // check.
         CoordinationModelDBApplication.VerifyHandles(data);
      }

      /// <summary>
      /// A required function to be implemented by an IUpdater.  Provides the additional information
      /// for the CoordinationModel add-in updater.
      /// </summary>
      /// <returns>The additional information for the updater.</returns>
      public string GetAdditionalInformation()
      {
         return "Allows CoordinationModelDB to respond to the deletion of the last instance of a handle.";
      }

      /// <summary>
      /// A required function to be implemented by an IUpdater.  Provides the ChangePriority of the
      /// CoordinationModel add-in updater.
      /// </summary>
      /// <returns>The priority of this add-in, relative to others that might respond to the deletions.</returns>
      public ChangePriority GetChangePriority()
      {
         return UpdaterChangePriority;
      }

      /// <summary>
      /// Gets the updater ID of this add-in.
      /// </summary>
      /// <returns>The updater ID.</returns>
      public UpdaterId GetUpdaterId()
      {
         return m_updaterId;
      }

      /// <summary>
      /// Gets the updater name of this add-in.
      /// </summary>
      /// <returns>The name of the updater.</returns>
      public string GetUpdaterName()
      {
         return "CoordinationModelDBUpdater";
      }
   }
}
