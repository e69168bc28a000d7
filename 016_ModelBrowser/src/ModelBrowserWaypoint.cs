/*
 * Reports usage analytics through the MC3DotNetWrapper SDK. initializeADP registers the add-in
 * from a config file next to the assembly and keeps the id it returns. Each collect method builds
 * a generic state with one or two attributes and passes it to addADPData. addADPData wraps the
 * state in a waypoint and reports it against the stored id. Every method catches its own
 * exceptions and writes them to the console, so analytics failures never reach the caller.
 */
using MC3DotNetWrapper;
using System;

namespace ModelBrowser
{
    public class ModelBrowserWaypoint
    {
        //The Rvt.Rvt part is the namespace prefix
        public static string modelBrowserWaypoint = "Rvt.Rvt.ModelBrowser";
        public static string state_Generic = "Rvt.State.Generic";
        public static string att_modelBrowserEnabled = "Rvt.Attr.ModelBrowserEnabled" ;
        public static string att_recentFileEnabled = "Rvt.Attr.RecentFileEnabled";
        public static string att_openCloudModelCommand = "Rvt.Attr.OpenCloudModelCommand";
        public static string att_collectException = "Rvt.Attr.CollectException";

        /// <summary>
        /// -1 means the add-in is not registered. Registration is skipped only when the value is
        /// above zero, so a zero or negative result allows another attempt on the next call.
        /// </summary>
        private static int ModelBrowserUDP = -1;

        /// <summary>
        /// This function collects analytical data using the Analytical Data framework.
        /// </summary>
        public static void initializeADP()
        {
            if (ModelBrowserUDP > 0) return;
            try
            {
                var dirInfo = System.IO.Directory.GetParent(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string xmlPath = System.IO.Path.Combine(dirInfo.FullName, @"ADP\upiconfig.xml");
                ModelBrowserUDP = mgMLFacade.RegisterAddIn(xmlPath);
            }
            catch (Exception e)
            {
                Console.WriteLine(String.Format("Collect ADP analytical data failed: {0}", e.Message));
            }
        }


        /// <summary>
        /// Collect the State attributes into Waypoint, and send the Waypoint to ADP Server via ADP client SDK.
        /// </summary>
        public static void addADPData(mgMLState st)
        {
            try
            {
                var waypoint = new mgMLWaypoint(modelBrowserWaypoint);
                waypoint.AddState(st);
                // The stored id is used as it stands, so if initializeADP has not succeeded, the
                // value -1 is passed.
                mgMLFacade.WaypointReached(waypoint, ModelBrowserUDP);
            }
            catch (Exception e)
            {
                Console.WriteLine(String.Format("Collect ADP analytical data failed: {0}", e.Message));
            }
        }

        public static void collectInitialData(bool modelBrowserEnabled, bool recentFileEnabled)
        {
            try
            {
                var state = new mgMLState(state_Generic);
                // The two flags become separate boolean attributes on one state.
                var att1 = new mgMLAttribute(att_modelBrowserEnabled, modelBrowserEnabled);
                var att2 = new mgMLAttribute(att_recentFileEnabled, recentFileEnabled);
                state.AddAttribute(att1);
                state.AddAttribute(att2);
                // addADPData catches its own exceptions, so this catch only covers building the
                // state and its attributes.
                addADPData(state);
            }
            catch (Exception e)
            {
                Console.WriteLine(String.Format("Collect ADP analytical data failed: {0}", e.Message));
            }
        }

        public static void collectOpenCloudModelData(string action)
        {
            try
            {
                var state = new mgMLState(state_Generic);
                // The action string is recorded as given, including empty or null values.
                var att1 = new mgMLAttribute(att_openCloudModelCommand, action);
                state.AddAttribute(att1);
                addADPData(state);
            }
            catch (Exception e)
            {
                Console.WriteLine(String.Format("Collect ADP analytical data failed: {0}", e.Message));
            }
        }

        public static void collectExceptionData(string exception)
        {
            try
            {
                var state = new mgMLState(state_Generic);
                // The exception text is sent as one attribute value on a generic state.
                var att1 = new mgMLAttribute(att_collectException, exception);
                state.AddAttribute(att1);
                addADPData(state);
            }
            catch (Exception e)
            {
                Console.WriteLine(String.Format("Collect ADP analytical data failed: {0}", e.Message));
            }
        }
    }
}
