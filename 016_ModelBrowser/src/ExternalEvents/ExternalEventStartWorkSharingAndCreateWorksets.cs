/*
 * Runs as the worksharing step of the collaboration progress flow. It plays the dialog's finish
 * and spin storyboards, then queues the cloud-save event and passes its own parameters on to that
 * event.
 */
using Autodesk.Revit.UI;
using ModelBrowser.WorksharingUI;
using System;
using System.Windows.Media.Animation;

namespace ModelBrowser.ExternalEvents
{
    /// <summary>
    /// Handler of the event if start workshaing
    /// </summary>
    public class ExternalEventStartWorkSharingAndCreateWorksets : IExternalEventHandler
    {
        public string GetName()
        {
            return @"CollaborationProgress_StartWorksharing";
        }

        /// <summary>
        /// Execute the event StartWorksharingAndCreateWorksets
        /// </summary>
        public void Execute(UIApplication app)
        {
            object[] parameters = CollaborationProgressDialog.Instance.ExternalEventMgr.GetParameters(ExternalEventTaskType.StartWorksharingAndCreateWorksets);
            ((Storyboard)CollaborationProgressDialog.Instance.Resources["Fin_Workshare"]).Begin();
            ((Storyboard)CollaborationProgressDialog.Instance.Resources["Spin_Cloud"]).Begin();
            try
            {
                // SetParameters ignores types that have no parameter entry, and Raise creates that
                // entry. So Raise must come first; the real parameters then replace the empty
                // array before the queued handler runs.
                CollaborationProgressDialog.Instance.ExternalEventMgr.Raise(ExternalEventTaskType.SaveProjectToA360, new object[0]);
                CollaborationProgressDialog.Instance.ExternalEventMgr.SetParameters(ExternalEventTaskType.SaveProjectToA360, parameters);

            }
            catch (Exception e)
            {
                // A failure here is only written to the journal, so the dialog shows no error
                // state.
                JournalUtils.JournalInitializationException("ExternalEventStartWorkSharingAndCreateWorksets.Execute", @"Exception building LogItem : " + e.GetType().ToString(), e);
            }
        }

    }
}
