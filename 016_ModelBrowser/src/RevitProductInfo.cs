/*
 * Describes the running product to the browser page as JSON: the attributes set camel-case key
 * names, and ProductType is written as its enum member name instead of a number.
 */
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ModelBrowser
{
    public class RevitProductInfo
    {
        [JsonProperty("productVersion")]
        public string ProductVersion { get; set; }

        [JsonProperty("productType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ProductType ProductType { get; set; }

        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("isRecentFilePageDisabled")]
        public bool IsRecentFilePageDisabled { get; set; }

        [JsonProperty("categories")]
        public Dictionary<string,string> Categories { get; set; }

    }
}
