/*
 * Hooks Revit's playlist command to an external player app. The constructor first checks that the
 * command exists, that Dynamo supplies a Revit UI application and that Revit's version starts with
 * the target string. It then binds Executed and CanExecute, plus the closing and idle handlers,
 * and builds the help link from Revit's language. The first Executed call creates the Revit host
 * and starts PlayerServer and the Dynamo model. When the process state is None, Executed launches
 * the player app, then asks the host to run the next waiting item. Fields set here are read later
 * by the handlers.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.ApplicationServices;
using System.Collections.Generic;
using System.IO;
using Dynamo.Applications;

namespace DynamoRevitAdditions
{  
    class PlayerEntryPointRevit
    {
        const string targetRevitVersion = "2020";
        private UIControlledApplication uiControlledApp;
        /// <summary>
        /// Stays empty until StartDynamoModelFirstTime finds a started model; it is passed to the
        /// player app when the app is launched.
        /// </summary>
        private string samplesDirPath;
        private string language;
        private string helplink;
        /// <summary>
        /// Set when the player app is launched; OnRevitIdle clears it once the button state has
        /// been refreshed.
        /// </summary>
        private bool triggerPlayerButtonUpdate;
        public PlayerEntryPointRevit()
        {
            // Defaults that remain if the constructor returns early; language is overwritten by
            // ConvertRevitLanguageToISOcodes only after every check has passed.
            samplesDirPath = "";
            language = "en";
            helplink = "";
            this.uiControlledApp = null;
            // Without the command there is nothing to bind, so the object stays inert with
            // uiControlledApp left null.
            var cmdId = RevitCommandId.LookupCommandId("ID_PLAYLIST_DYNAMO");
            if (cmdId == null)
            {
                Logger.reportError("Player command not found");
                return;
            } 
            // Get the UI controlled application from Dynamo
            uiControlledApp = DynamoRevitApp.UIControlledApplication as UIControlledApplication;
            if(uiControlledApp == null)
            {
                Logger.reportError("null revit app");
                return;
            }
            var revitVersion = uiControlledApp.ControlledApplication.VersionNumber;
            if(revitVersion !=null)
            { 
                // The length test runs first so Substring is never asked for more characters than
                // the string has; e.g. "2020" passes, while "2019" or "20" fail and leave the
                // command unbound.
                if (revitVersion.Length < targetRevitVersion.Length || revitVersion.Substring(0, targetRevitVersion.Length) != targetRevitVersion)
                {
                    Logger.reportError("invalid revit version");
                    return;
                }
            }
            else
            {
                Logger.reportError("invalid revit version");
                return;
            }
            // Routes the command's clicks and enablement queries to Executed and CanExecute on
            // this object.
            var abind = uiControlledApp.CreateAddInCommandBinding(cmdId);
            abind.CanExecute += new System.EventHandler<CanExecuteEventArgs>(this.CanExecute);
            abind.Executed += new System.EventHandler<ExecutedEventArgs>(this.Executed);
            uiControlledApp.ApplicationClosing += new System.EventHandler<ApplicationClosingEventArgs>(this.OnRevitClosed);
            uiControlledApp.Idling += OnRevitIdle;

            string country = "";
            // Rewrites language and fills country from Revit's UI language; country becomes a path
            // segment of the help link, e.g. German gives "de" and "DEU".
            ConvertRevitLanguageToISOcodes(ref language, ref country);
            helplink = "http://help.autodesk.com/view/RVT/2020/" + country + "/?contextId=HID_PLAYLIST_DYNAMO";            
        }

        void OnRevitIdle(System.Object sender, IdlingEventArgs e)
        {
            // Runs on every idle tick but does work only once after a launch, and only while the
            // player process is still Starting; forcing WPF to requery command state lets the
            // button pick up the new CanExecute result.
            if (triggerPlayerButtonUpdate && PlayerServer.AppProcess != null && PlayerServer.AppProcess.State == PlayerAppProcess.AppState.Starting)
            {
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
                triggerPlayerButtonUpdate = false;
            }
        }

        void Executed(object sender, ExecutedEventArgs e)
        {
            // Only a click made while the server is not running builds the host and starts the
            // server and the Dynamo model; later clicks go straight to launching or feeding the
            // player app.
            if(!PlayerServer.IsRunning)
            {
                // A host left over without a running server is logged but reused, and the server
                // is still started.
                if (PlayerServer.HostClient == null)
                {
                    PlayerServer.HostClient = new PlayerHostRevit(uiControlledApp);
                }
                else
                {
                    Logger.reportError("Server should be running if host is initialized");
                }
                PlayerServer.Start();
                StartDynamoModelFirstTime(sender as Autodesk.Revit.UI.UIApplication);
            }
            // AppProcess is assigned only by PlayerServer.Start, so both objects must exist before
            // the player app can be launched or fed.
            if(PlayerServer.AppProcess == null || PlayerServer.HostClient == null)
            {
                Logger.reportError("null app process or Revit client on startup");
                return;
            }

            // State None means the player app is not running yet; it is launched with the model's
            // file name, e.g. a path ending in "House.rvt" passes "House.rvt", or "unsaved" when
            // the document has no path.
            if(PlayerServer.AppProcess.State == PlayerAppProcess.AppState.None)
            {
                var currentModel = System.IO.Path.GetFileName(e.ActiveDocument.PathName);
                if(string.IsNullOrEmpty(currentModel))
                {
                    currentModel = "unsaved";
                }

                PlayerServer.AppProcess.StartPlaylisApp(currentModel, language, samplesDirPath, helplink);
                // Lets OnRevitIdle refresh the button once the process reports Starting.
                triggerPlayerButtonUpdate = true;
            }
            var revitHost = PlayerServer.HostClient as PlayerHostRevit;
            if(revitHost == null)
            {
                Logger.reportError("Revit host is not initialized");
                return;
            }
            // Called on every click that gets this far, including one that has just launched the
            // app, with the UIApplication taken from the sender.
            revitHost.ExecuteNextPlayerItem(sender as Autodesk.Revit.UI.UIApplication, false);
        }
        void CanExecute(object sender, CanExecuteEventArgs e)
        {
            if(e.ActiveDocument == null)
            {
                e.CanExecute = false;
                return;
            } 
            // Enabled when a document is active and either the server or player app is not up yet,
            // so a click can start them, or the host has items waiting; otherwise disabled.
            if(PlayerServer.AppProcess == null || PlayerServer.HostClient == null || PlayerServer.AppProcess.State == PlayerAppProcess.AppState.None ||
                PlayerServer.HostClient.HasPlayerItemsWaiting())
            {
                e.CanExecute = true;
                return;
            }
            e.CanExecute = false;
        }

        void OnRevitClosed(System.Object sender, Autodesk.Revit.UI.Events.ApplicationClosingEventArgs closingArgs)
        {
            // Only a player app that has left state None is terminated, so closing Revit without
            // ever opening the player does nothing here.
            if (PlayerServer.AppProcess!=null && PlayerServer.AppProcess.State != PlayerAppProcess.AppState.None)
            {
                PlayerServer.AppProcess.Terminate();
            }
        }
        /// <summary>
        /// Maps Revit's UI language to a short language tag and a three-letter country code; any
        /// language without a case falls back to "en" and "ENU".
        /// </summary>
        private void ConvertRevitLanguageToISOcodes(ref string lang, ref string country)
        {
            switch (uiControlledApp.ControlledApplication.Language)
            {                
                case LanguageType.English_USA:
                    lang = "en";
                    country = "ENU";
                    break;
                case LanguageType.German:
                    lang = "de";
                    country = "DEU";
                    break;
                case LanguageType.Spanish:
                    lang = "es";
                    country = "ESP";
                    break;
                case LanguageType.French:
                    lang = "fr";
                    country = "FRA";
                    break;
                case LanguageType.Italian:
                    lang = "it";
                    country = "ITA";
                    break;
                case LanguageType.Chinese_Simplified:
                    lang = "zh-Hans";
                    country = "CHS";
                    break;
                case LanguageType.Chinese_Traditional:
                    lang = "zh-Hant";
                    country = "CHT";
                    break;
                case LanguageType.Japanese:
                    lang = "ja";
                    country = "JPN";
                    break;
                case LanguageType.Korean:
                    lang = "ko";
                    country = "KOR";
                    break;
                case LanguageType.Russian:
                    lang = "ru";
                    country = "RUS";
                    break;
                case LanguageType.Czech:
                    lang = "cs";
                    country = "CSY";
                    break;
                case LanguageType.Polish:
                    lang = "pl";
                    country = "PLK";
                    break;
                case LanguageType.Brazilian_Portuguese:
                    lang = "pt";
                    country = "PTB";
                    break;
                default:
                    lang = "en";
                    country = "ENU";
                    break;
            }
        }

        private void StartDynamoModelFirstTime(UIApplication uiApp)
        {
            // The Dynamo model is started only once per session and without showing the Dynamo
            // window; later calls skip straight to the checks below.
            if (DynamoRevit.ModelState == DynamoRevit.RevitDynamoModelState.NotStarted)
            {
                // Prepare the Dynamo RevitCommand Data
                var commandData = new Dynamo.Applications.DynamoRevitCommandData();

                // Set the Revit UIApplication as the Command Data's UIApplication
                commandData.Application = uiApp;

                // Set the command data's Journal Data
                // Note that using a JournalData where "dynShowUI" = "true" or true (assuming that the other values
                // are set correctly) will cause the Dynamo window to appear
                commandData.JournalData = new Dictionary<string, string>
                                                {
                                                    { "dynShowUI", "false" },
                                                };

                // Call the Execute Command Method directly
                DynamoRevit runCommand = new DynamoRevit();
                // On failure samplesDirPath stays empty, and the player app is then launched
                // without a samples folder.
                if(runCommand.ExecuteCommand(commandData) != Result.Succeeded)
                {
                    Logger.reportError("failed to start dynamo model on startup");
                    return;
                }
            }
            // Check to make sure the execution went smoothly by checking the state of the model creation.
            // If the command is successfully run, the Dynamo Model will not be null.
            if (DynamoRevit.ModelState == DynamoRevit.RevitDynamoModelState.NotStarted || DynamoRevit.RevitDynamoModel == null)
            {
                Logger.reportError("model not properly started at startup");
                return;
            }
            // The samples folder is a subfolder of Dynamo's samples directory, e.g.
            // "<samples>\Revit\DynamoPlayer-3".
            samplesDirPath = DynamoRevit.RevitDynamoModel.PathManager.SamplesDirectory;
            samplesDirPath = System.IO.Path.Combine(samplesDirPath, "Revit", "DynamoPlayer-3");
        }
    }
}
