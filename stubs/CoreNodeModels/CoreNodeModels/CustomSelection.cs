// Stand-in for the visual-programming host: a dropdown whose choices are written in the script
// ("Items": [ { "Name", "Value" } ], "SelectedIndex").
using Newtonsoft.Json.Linq;

namespace CoreNodeModels
{
    public class CustomSelection : DSDropDownBase
    {
        protected override void ReadJson(JObject json)
        {
            foreach (JToken item in json["Items"] ?? new JArray())
                Items.Add(new DynamoDropDownItem((string)item["Name"], ((JValue)item["Value"])?.Value));
            SelectedIndex = (int?)json["SelectedIndex"] ?? -1;
        }
    }
}
