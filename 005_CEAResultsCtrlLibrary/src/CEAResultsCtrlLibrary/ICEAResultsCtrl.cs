/*
 * Abstract WinForms base that a concrete results panel must derive from. It implements ICEA_API by
 * redeclaring each of that interface's members as abstract, alongside further abstract members for
 * cache locking, resizing, server checks, units, tab selection, project invariants and building
 * settings. It holds no state beyond two hooks the host assigns: a static warning handler shared
 * by every instance and a per-instance help-click delegate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CEAResultsCtrlLibrary
{
    /// <summary>
    /// The results panel as a control: the host's API plus the help button hook and the debug warning
    /// handler the host may set.
    /// </summary>
    public abstract class ICEAResultsCtrl : UserControl, ICEA_API
    {
        /// <summary>
        /// Takes the warning text, a contact and a date as plain strings, plus a flag for
        /// suppressing the popup.
        /// </summary>
        public delegate void DebugWarningHandler(string warning, string contactPerson, string date, bool bNoPopup);

        /// <summary>
        /// Has the usual sender-plus-args event shape, so HelpButtonClickEventArgs carries the
        /// clicked page.
        /// </summary>
        public delegate void HelpButtonClickHandler(object sender, HelpButtonClickEventArgs e);

        /// <summary>
        /// Set by the host to show debug warnings; null means warnings are dropped.
        /// </summary>
        public static DebugWarningHandler debugWarningHandler = null;

        /// <summary>
        /// Set by the host to show its own help for the page whose help button was clicked.
        /// </summary>
        public HelpButtonClickHandler CustomHelpButtonClick = null;

        public abstract string ReadBoilerplate();
        public abstract void LockCacheDirectory();
        public abstract void UnlockCacheDirectory();
        /// <summary>
        /// This and OnFormResizeEnd have the EventHandler signature, so they can be subscribed
        /// directly to a form's ResizeBegin and ResizeEnd events.
        /// </summary>
        public abstract void OnFormResizeBegin(object sender, EventArgs e);
        public abstract void OnFormResizeEnd(object sender, EventArgs e);
        public abstract void SetCustomerSupportString(string str);
        /// <summary>
        /// Returns an int status rather than a bool, whose values are defined by each
        /// implementation.
        /// </summary>
        public abstract int IsServerOnline2(String url);
        public abstract int SetSessionInvariants(String cacheDir, String serverURL, int cultureInfoIdentifier);
        public abstract int SetUserIdentity(String userId, String AuthAccessToken, String password, String oAuthConsumerSecretKey);
        public abstract String initializeGBSAnalysisRun();
        /// <summary>
        /// Same as the parameterless overload, but also reports rejection through isRejected.
        /// </summary>
        public abstract string initializeGBSAnalysisRun(out bool isRejected);
        public abstract int RequestGBSAnalysisRun(String gbXMLFilePath);
        public abstract IList<String> GetProhibitedAnalysisNamesList();
        public abstract void JournalReplaying(Boolean bReplaying);
        public abstract void SetSIUnitType(Boolean bIsSIUnitType);
        public abstract void RunWithInHouseFeatures(Boolean bInHouse);
        public abstract int setGBSServerURL(String GBSServerURL);
        public abstract void SetInRevit(bool bInRevit);
        /// <summary>
        /// Gives the page as EnumTabPage, the same value HelpButtonClickEventArgs uses.
        /// </summary>
        public abstract EnumTabPage GetSelectedTabPage();
        public abstract string GetProjectInvariants();
        public abstract bool CompareProjectInvariants(string dataString1, string dataString2);
        public abstract void SetPIRevitFileName(string name);
        public abstract int SetPIWeatherStation(string weatherStation);
        /// <summary>
        /// Longitude and latitude are floats, so double coordinates must be cast down by the
        /// caller.
        /// </summary>
        public abstract int SetPILongitude(float longitude);
        public abstract int SetPILatitude(float latitude);
        public abstract int SetPIBuildingTypeId(int buildingTypeId);
        public abstract int SetPIBuildingOperatingScheduleId(int buildingOperatingScheduleId);
        public abstract int SetPIBuildingType(string buildingType);
        public abstract int SetPIBuildingOperatingSchedule(string buildingOperatingSchedule);
        public abstract void SetBAProjectAddress(string address);
        /// <summary>
        /// The three area setters take doubles, while the ratio and cost setters below take floats.
        /// </summary>
        public abstract void SetBAFloorArea(double area);
        public abstract void SetBAExternalWallArea(double area);
        public abstract void SetBARoofArea(double area);
        public abstract void SetBAExteriorWindowWallRatio(float ratio);
        public abstract void SetBAFuelCost(float fuelCost);
        public abstract void SetBAElectricCost(float electricCost);
        public abstract void SetBAHVACSystemId(int hvacID);
        public abstract void SetBAHVACSystem(string hvac);
    }
}
