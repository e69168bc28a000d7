/*
 * Describes a model for Model Browser and is deserialized from the JSON part of open-document
 * journal playback entries. Each JsonProperty maps a camelCase JSON key to a property for
 * Newtonsoft.Json, and keys missing from the JSON leave their properties at the default of null, 0
 * or false.
 */
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using System;
using Autodesk.Revit.DB.Collaborate.Interface;
using ModelBrowser.WorksharingUI;

namespace ModelBrowser
{
    public class RevitFileInfo
    {
        [JsonProperty("displayName")]
        public String DisplayName { get; set; }

        [JsonProperty("name")]
        public String Name { get; set; }

        [JsonProperty("id")]
        public String Id { get; set; }

        [JsonProperty("extensionType")]
        public String ExtensionType { get; set; }

        [JsonProperty("itemType")]
        public String ItemType { get; set; }

        [JsonProperty("lastModifiedTime")]
        public String LastModifiedTime { get; set; }

        [JsonProperty("modelType")]
        public String ModelType { get; set; }

        /// <summary>
        /// Declared as int, so a JSON size outside the Int32 range makes deserialization throw.
        /// </summary>
        [JsonProperty("size")]
        public int Size { get; set; }

        [JsonProperty("isWorkshared")]
        public Boolean IsWorkshared { get; set; }

        [JsonProperty("isCloud")]
        public Boolean IsCloud { get; set; }

        [JsonProperty("projectGuid")]
        public String ProjectGuid { get; set; }

        [JsonProperty("modelGuid")]
        public String ModelGuid { get; set; }

        [JsonProperty("thumbnailImage")]
        public String ThumbnailImage { get; set; }
    }
}
