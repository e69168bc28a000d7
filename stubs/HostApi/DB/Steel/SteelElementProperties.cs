// Stand-in for the CAD host API: links between host elements and the steel fabrication model's objects (by their unique ids).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB.Steel
{
    public class SteelElementProperties
    {
        private static readonly ConditionalWeakTable<Document, Dictionary<Guid, ElementId>> s_links = new ConditionalWeakTable<Document, Dictionary<Guid, ElementId>>();

        /// <summary>Host-only: records that the element stands for the fabrication object with that unique id.</summary>
        public static void HostLinkFabricationObject(Document doc, ElementId elementId, Guid fabricationUniqueId)
        {
            s_links.GetOrCreateValue(doc)[fabricationUniqueId] = elementId;
        }

        /// <summary>The host element linked to the fabrication object, or InvalidElementId.</summary>
        public static ElementId GetRevitId(Document doc, Guid fabricationUniqueId)
        {
            ElementId id;
            return s_links.GetOrCreateValue(doc).TryGetValue(fabricationUniqueId, out id) ? id : ElementId.InvalidElementId;
        }
    }
}
