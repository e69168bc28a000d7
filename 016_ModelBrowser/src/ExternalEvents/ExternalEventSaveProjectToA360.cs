/*
 * Saves the document passed in through the manager's parameters as a cloud model and reports
 * progress on CollaborationProgressDialog. Execute reads the parameters, subscribes two save-as
 * handlers on the application and calls SaveAsCloudModelInternal. The save-as events raised during
 * that call set the shared flags, time each phase and add analytics. Once the call returns,
 * ProcessLocalSaving reads those flags to show a result. ProcessError picks a failure storyboard
 * from the same flags. Execute resets the flags on every run, so each run reports only its own
 * save.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Collaborate.Interface;
using ModelBrowser.Properties;
using Autodesk.Revit.C4R;
using ModelBrowser.WorksharingUI;
using System.Windows.Media;
using System.Windows;
using System.Windows.Media.Animation;
using Autodesk.Bcg.Diagnostics;

namespace ModelBrowser.ExternalEvents
{
    /// <summary>
    /// Handler for save current project to A360
    /// </summary>
    public class ExternalEventSaveProjectToA360 : IExternalEventHandler
    {

        /// <summary>
        /// Both timers exist only within one Execute call, whose using blocks create and dispose
        /// them. The cloud timer starts at once; the local timer starts only when
        /// savingAsToLocalHandler sees a save that is not to the cloud.
        /// </summary>
        private LogTimer m_savingTo360Timer;
        private LogTimer m_savingToLocalTimer;
        private IProject m_currPrj;
        private Document m_currDoc;
        /// <summary>
        /// Each save-as event sets this from IsSavingAsMasterFile. The cloud savedAs branch clears
        /// it afterwards, and ProcessError reads it to choose between the cloud and local failure
        /// displays.
        /// </summary>
        private bool m_bsavingToCloud;
        private bool m_bSaveToCloudSucceeded;
        /// <summary>
        /// Stays null if no local savedAs event arrived during this run, and ProcessLocalSaving
        /// then leaves the dialog as it is.
        /// </summary>
        private bool? m_blocalSavingSucceeded;
        /// <summary>
        /// Holds the file length in bytes as a string. It keeps "Unknown", or the last value read,
        /// when the document's path points to no existing file.
        /// </summary>
        private string m_modelSize = "Unknown";
        /// <summary>
        /// Execute replaces this at the start of each run, so all analytics entries from one save
        /// share one correlation id.
        /// </summary>
        private Guid m_corrId = Guid.NewGuid();

        public string GetName()
        {
            return @"CollaborationProgress_SaveTo360";
        }

        /// <summary>
        /// Truncate a path or a string via omitting the middle part of that.
        /// The number of variable trunked can be specified through startLen and endLen, 
        /// after which ellipsis will be inserted.
        /// Example: { path = "Z:\username\docktop\toBePrefix - Copy (2).rvt",startLen = 10,  endLen = 10}
        ///      becomes: "Z:\usernam"+ ellipsis +"py (2).rvt"
        /// </summary>
        /// <param name="input">String to be omit</param>
        /// <param name="startLen">Length of the string retained at the begining.</param>
        /// <param name="endLen">Length of the string retained at the end.</param>
        /// <returns>The trunked string.</returns>
        private string TruncateName(string input, int startLen, int endLen)
        {
            // For example, a 26-character input with 10 and 10 is longer than 20, so it becomes
            // the first 10 characters, then "...", then the last 10, which is 23 characters.
            // Inputs of 20 characters or fewer come back unchanged.
            if (input.Length <= startLen + endLen)
                return input;

            return
                 input.Substring(0, startLen) +
                 @"..." +
                 input.Substring(input.Length - endLen, endLen);
        }

        /// <summary>
        /// When saving as file to local, get document instance and get corresponding
        /// worksharding project object. Get parameters contains document, folder ID and project name from WebViewer.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="a"></param>
        private void savingAsToLocalHandler(object o, DocumentSavingAsEventArgs a)
        {
            // This event also fires for the cloud save itself, so the flag decides which phase
            // this is. Only the local phase starts its timer here.
            m_bsavingToCloud = a.IsSavingAsMasterFile;

            if (!m_bsavingToCloud)
            {
                if (m_savingToLocalTimer!= null)
                {
                    m_savingToLocalTimer.Start();
                }
                Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_StepName, @"Save Project To Local Cache");
            }
            else
            {
                Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_StepName, @"Save Project To A360");
            }
        }

        /// <summary>
        /// If save to local (Worksharing or SUCM), the code for showing when local cache file is
        /// saved and close the progress dialog.
        /// If save to cloud, output number of elements in the project and number of projects. And
        /// show the message for saving project to A360 and close the progress dialog.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="a"></param>
        private void savedAsToLocalHandler(object o, DocumentSavedAsEventArgs a)
        {

            m_bsavingToCloud = a.IsSavingAsMasterFile;
            // Stays true unless building analytics throws. For a cloud save, it gates the final
            // analytics request below.
            bool bAnalyticsSucceed = true;

            try
            {
                JournalUtils.AddGeneralAnalyticsData(m_currDoc);

                // The size is read again after the save, so it reflects the file as written at
                // this point.
                if (File.Exists(m_currDoc.PathName))
                {
                     m_modelSize = (new FileInfo(m_currDoc.PathName)).Length.ToString();
                }
                Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_ProjectSize, m_modelSize);
            }
            catch (Exception analysise)
            {
                bAnalyticsSucceed = false;
                JournalUtils.JournalInitializationException("ExternalEventSaveProjectToA360.Execute", @"Exception building LogItem : " + analysise.GetType().ToString(), analysise);
            }

            if (!m_bsavingToCloud)
            {
                /// End saving file to local cache
                if (m_savingToLocalTimer != null)
                {
                    m_savingToLocalTimer.Record();
                    m_savingToLocalTimer.Stop();
                }

                // ProcessLocalSaving turns this true or false into the success or failure display
                // once SaveAsCloudModelInternal returns.
                m_blocalSavingSucceeded = a.Status == RevitAPIEventStatus.Succeeded;
                try
                {
                    Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_CorrelationGuid, m_corrId.ToString());
                    JournalUtils.AddTimerAnalyticsData(m_savingToLocalTimer);
                }
                catch (Exception e)
                {
                    JournalUtils.JournalInitializationException("ExternalEventSaveProjectToA360.Execute", @"Exception building LogItem : " + e.GetType().ToString(), e);
                }
            }
            else
            {
                // ProcessError's cloud test reads this. It stays false if the cloud save failed or
                // its event never came.
                m_bSaveToCloudSucceeded = (a.Status == RevitAPIEventStatus.Succeeded);
                try
                {
                    Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_CorrelationGuid, m_corrId.ToString());

                    if (m_bSaveToCloudSucceeded)
                    {
                        ((Storyboard)CollaborationProgressDialog.Instance.Resources["Spin_Local"]).Begin();
                        // The timer is stopped and recorded only on success, so a failed cloud
                        // save adds no cloud step time.
                        if (m_savingTo360Timer != null)
                        {
                            m_savingTo360Timer.Record();
                            m_savingTo360Timer.Stop();
                        }
                        Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_Status, @"ok");
                        JournalUtils.AddTimerAnalyticsData(m_savingTo360Timer);
                    }
                }
                catch (Exception e)
                {
                    JournalUtils.JournalInitializationException("ExternalEventSaveProjectToA360.Execute", @"Exception building LogItem : " + e.GetType().ToString(), e);
                    bAnalyticsSucceed = false;
                }

                // The request is sent here only when the analytics were built without an exception
                // and the cloud save succeeded.
                if (bAnalyticsSucceed && m_bSaveToCloudSucceeded)
                {
                    Skyscraper.LogAnalyticsRequest(true);
                }

                // Clearing the flag means a later local failure is shown as a local failure rather
                // than a cloud failure.
                m_bsavingToCloud = false;
            }
        }


        /// <summary>
        /// Reached through the manager's Raise. The flags are reset so that values from an earlier
        /// run cannot change this run's result.
        /// </summary>
        public void Execute(UIApplication app)
        {
            LogItem logitem = ExternalEventMgr.externalEventLogItem;
            bool bSucceeded = true;
            m_bsavingToCloud = false;
            m_bSaveToCloudSucceeded = false;
            m_blocalSavingSucceeded = null;

            using (m_savingToLocalTimer = new LogTimer(logitem))
            using (m_savingTo360Timer = new LogTimer(logitem))
            {
                m_savingTo360Timer.Start();
                // The parameters are expected to hold the Document at index 0, the project name
                // string at index 1 and the IProject at index 2. A null or short array throws
                // inside the try and goes to ProcessError.
                object[] parameters = CollaborationProgressDialog.Instance.ExternalEventMgr.GetParameters(ExternalEventTaskType.SaveProjectToA360);

                try
                {
                    m_currDoc = (Document)(parameters[0]);
                    m_currPrj = (IProject)(parameters[2]);

                    // The handlers are subscribed before the save call, so the events it raises
                    // reach them.
                    m_currDoc.Application.DocumentSavingAs += savingAsToLocalHandler;
                    m_currDoc.Application.DocumentSavedAs += savedAsToLocalHandler;

                    string projectName = (string)(parameters[1]);

                    m_corrId = Guid.NewGuid();
                    /// This is used to track the size of the converted cloud model based on the size of the local model.
                    if (File.Exists(m_currDoc.PathName))
                    {
                        m_modelSize = (new FileInfo(m_currDoc.PathName)).Length.ToString();
                    }

                    Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_ProjectSize, m_modelSize);

                    // Single throws unless the project has exactly one external service. The catch
                    // below then reports it as a failure.
                    string hubId = (string)(((Dictionary<string, object>)m_currPrj.ExternalServices.Single().Data)[Constants.ExternalServicesHubId]);
                    string regionName = m_currPrj.ExternalServices.Single().Id;
                    string folderId = (string)(((Dictionary<string, object>)m_currPrj.ExternalServices.Single().Data)[Constants.ExternalServicesFolderId]);

                    /// Save the local file to A360 HQ.
                    m_currDoc.SaveAsCloudModelInternal(hubId, regionName, m_currPrj.Name, folderId, projectName);
                    // This runs after the save call returns, by which time the savedAs handler has
                    // set m_blocalSavingSucceeded.
                    ProcessLocalSaving();
                }
                catch (Exception ex)
                {
                    ProcessError(ex);
                }
                finally
                {
                    // Unsubscribing here runs whether the save succeeded or threw, so saves made
                    // after this run do not reach these handlers.
                    if (m_currDoc != null)
                    {
                        m_currDoc.Application.DocumentSavingAs -= savingAsToLocalHandler;
                        m_currDoc.Application.DocumentSavedAs -= savedAsToLocalHandler;
                    }

                    if (bSucceeded)
                    {
                        Skyscraper.LogAnalyticsRequest(true);
                    }
                }
            }
        }

        private void ProcessLocalSaving()
        {
            if (!m_blocalSavingSucceeded.HasValue)
                return;

            if (m_blocalSavingSucceeded.Value)
            {
                // Both names are shortened to at most 23 characters before they go into the dialog
                // text.
                string startName = TruncateName(m_currDoc.Title, 10, 10);
                string target = TruncateName(m_currPrj.Name, 10, 10);

                // A single-user cloud model also gets a status line and a help link text; the
                // workshared case only sets the upload text.
                if (CollaborationProgressDialog.IsSingleUserCloudModel)
                {
                    CollaborationProgressDialog.Instance.Text2.Text = string.Format(Resources.String_SingleUserCloudModelUploaded, startName, target);
                    CollaborationProgressDialog.Instance.Status2.Text = Resources.String_SingleUserInitiateSuccess;
                    CollaborationProgressDialog.Instance.Status2.Foreground = new SolidColorBrush((System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(@"#FF003296"));
                    CollaborationProgressDialog.Instance.HelpHyperLinkRun.Text = Resources.String_Revit_WhatIsCloudModel;
                }
                else
                {
                    CollaborationProgressDialog.Instance.Text2.Text = string.Format(Resources.String_CloudModelUploaded, startName, target);
                }
                ((Storyboard)CollaborationProgressDialog.Instance.Resources["Present_Results"]).Begin();
                Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_Status, @"ok");
            }
            else
            {
                ProcessError();
            }
        }

        private void ProcessError()
        {
            ProcessError((string callersName) =>
            {
                JournalUtils.JournalInitializationStatus(callersName, "Saving Error");
            });
        }

        private void ProcessError(Exception ex)
        {
            ProcessError((string callersName) =>
            {
                JournalUtils.JournalInitializationException(callersName, ex.GetType().Name + " : ", ex);
            });
        }

        /// <summary>
        /// The two overloads above differ only in the journal action; this method owns all the
        /// shared dialog and analytics updates.
        /// </summary>
        private void ProcessError(Action<string> action)
        {
            CollaborationProgressDialog.Instance.ErrorHappened = true;
            if (CollaborationProgressDialog.IsSingleUserCloudModel)
            {
                CollaborationProgressDialog.Instance.Status2.Text = Resources.String_SingleUserInitiateFailure;
                CollaborationProgressDialog.Instance.Status2.Foreground = new SolidColorBrush((System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(@"#FF003296"));
                CollaborationProgressDialog.Instance.Fail2.Text = Resources.String_SingleUserInitiateFailureMessage;
            }
            CollaborationProgressDialog.Instance.HelpHyperLinkRun.Text = Resources.String_Revit_SingleUserInitiateFailureHelpMessage;
            
            // Example: if an exception occurs before any cloud event, both flags are false, so
            // cloud is true and "Failed_Cloud" is shown. If the cloud save succeeded and the local
            // save then failed, the flag was cleared at the end of the cloud branch, so a local
            // key is chosen.
            var cloud = m_bsavingToCloud || !m_bSaveToCloudSucceeded;
            var key = cloud ?  "Failed_Cloud" : CollaborationProgressDialog.IsSingleUserCloudModel ? "Failed_Local_Single_User" : "Failed_Local_Workshared";
            var journalString = cloud ? "ExternalEventSaveProjectToA360.Execute" : "ExternalEventSaveProjectToLocalCache.Execute";
            ((Storyboard)CollaborationProgressDialog.Instance.Resources[key]).Begin();
            // The journal entry is labeled with a cloud or local-cache caller name that matches
            // the storyboard chosen above.
            action(journalString);
            Skyscraper.AddAnalyticsData(SkyscraperFacetConstants.C4R_Status, @"ERROR");
        }

    }
}
