/*
 * Holds a single static Hashtable created when the type loads; the getter-only property always
 * returns that same table, so every caller shares its contents.
 */
using System.Collections;

namespace Autodesk.Revit.UI
{
    internal class AvailabilityCommands : Autodesk.Revit.DB.APIObject
    {
        private static Hashtable sm_AvailabilityCommandHandlers = new Hashtable() ;
        internal static Hashtable AccessibilityHandlers
        {
            get
            {
                return sm_AvailabilityCommandHandlers ;
            }
        }
    }
}
