/*
 * Sends Model Browser usage analytics through the ADP desktop SDK. One shared instance is given
 * the Revit application with setApplication, and each collect method then builds a single event
 * and sends it through the add-in's ID. Every event is a Core facet with its own scope and type,
 * plus a Component facet named modelBrowserWaypoint with type "waypoint" and one or two string
 * attributes. Until setApplication gets a non-null application, every collect call returns without
 * sending. Any exception while building or sending is written to the Revit journal and does not
 * reach the caller.
 */
using Autodesk.ADPDesktopSDK;
using Autodesk.ADPDesktopSDK.Facets;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.UI;
using ModelBrowser.WorksharingUI;
using System;
using System.Runtime.Remoting.Activation;

namespace ModelBrowser
{
    public class ModelBrowserAdpAnalytics
    {
        /// <summary>
        /// Component name used by all three events; the att_ fields below are the attribute keys
        /// each event sets on it.
        /// </summary>
        public string modelBrowserWaypoint = "Rvt.ModelBrowser";
        public string att_modelBrowserEnabled = "Rvt.Attr.ModelBrowserEnabled";
        public string att_recentFileEnabled = "Rvt.Attr.RecentFileEnabled";
        public string att_openCloudModelCommand = "Rvt.Attr.OpenCloudModelCommand";
        public string att_collectException = "Rvt.Attr.CollectException";
        /// <summary>
        /// Created lazily by Instance and kept for the life of the process.
        /// </summary>
        private static ModelBrowserAdpAnalytics instance;
        /// <summary>
        /// Null until setApplication runs; each collect method checks it first and also uses it for
        /// the journal comment in its catch block.
        /// </summary>
        private UIControlledApplication application;

        /// <summary>
        /// Private, so Instance is the only way to get an object.
        /// </summary>
        private ModelBrowserAdpAnalytics()
        {
        }

        public void setApplication(UIControlledApplication application)
        {
            this.application = application;
        }

        public static ModelBrowserAdpAnalytics Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new ModelBrowserAdpAnalytics();
                }

                return instance;
            }
        }

        /// <summary>
        /// Records a state event in Model Browser scope; bool.ToString gives "True" or "False", so
        /// passing (true, false) sets the two attributes to "True" and "False".
        /// </summary>
        public void collectInitialData(bool modelBrowserEnabled, bool recentFileEnabled)
        {
            if (application == null)
            {
                return;
            }

            try
            {
                // Core is built with a null argument; the Component facet is obtained from it
                // through Facet<Component>, and the Core object is what gets sent.
                Autodesk.ADPDesktopSDK.Facets.Core core = new Autodesk.ADPDesktopSDK.Facets.Core(null);
                core.Scope = Autodesk.ADPDesktopSDK.Facets.Core.ScopeEnum.Rvt_ModelBrowser;
                core.Type = Autodesk.ADPDesktopSDK.Facets.Core.TypeEnum.State;

                Autodesk.ADPDesktopSDK.Facets.Component component = core.Facet<Component>();
                component.ComponentName = modelBrowserWaypoint;
                component.ComponentType = "waypoint";
                component.SetComponentAttribute(att_modelBrowserEnabled, modelBrowserEnabled.ToString());
                component.SetComponentAttribute(att_recentFileEnabled, recentFileEnabled.ToString());
                application.ActiveAddInId.SendAdpData(core);
            }
            catch(Exception ex)
            {
                application.ControlledApplication.WriteJournalComment(String.Format("Collect ADP analytical data failed: {0}", ex.Message), true);
                return;
            }
        }

        /// <summary>
        /// Records a property event in the actions scope whose only attribute is the action text,
        /// sent as passed.
        /// </summary>
        public void collectOpenCloudModelData(string action)
        {
            if (application == null)
            {
                return;
            }

            try
            {
                Autodesk.ADPDesktopSDK.Facets.Core core = new Autodesk.ADPDesktopSDK.Facets.Core(null);
                core.Scope = Autodesk.ADPDesktopSDK.Facets.Core.ScopeEnum.Rvt_Actions;
                core.Type = Autodesk.ADPDesktopSDK.Facets.Core.TypeEnum.Property;

                Autodesk.ADPDesktopSDK.Facets.Component component = core.Facet<Component>();
                component.ComponentName = modelBrowserWaypoint;
                component.ComponentType = "waypoint";
                component.SetComponentAttribute(att_openCloudModelCommand, action);
                application.ActiveAddInId.SendAdpData(core);
            }
            catch (Exception ex)
            {
                application.ControlledApplication.WriteJournalComment(String.Format("Collect ADP analytical data failed: {0}", ex.Message), true);
                return;
            }
        }

        /// <summary>
        /// Records an error event in the exception-notifier scope carrying the given exception text
        /// as its attribute.
        /// </summary>
        public void collectExceptionData(string exception)
        {
            if (application == null)
            {
                return;
            }

            try
            {
                Autodesk.ADPDesktopSDK.Facets.Core core = new Autodesk.ADPDesktopSDK.Facets.Core(null);
                core.Scope = Autodesk.ADPDesktopSDK.Facets.Core.ScopeEnum.Rvt_ExceptionNotifier;
                core.Type = Autodesk.ADPDesktopSDK.Facets.Core.TypeEnum.Error;

                Autodesk.ADPDesktopSDK.Facets.Component component = core.Facet<Component>();
                component.ComponentName = modelBrowserWaypoint;
                component.ComponentType = "waypoint";
                component.SetComponentAttribute(att_collectException, exception);
                application.ActiveAddInId.SendAdpData(core);
            }
            catch (Exception ex)
            {
                application.ControlledApplication.WriteJournalComment(String.Format("Collect ADP analytical data failed: {0}", ex.Message), true);
                return;
            }
        }
    }
}
