/*
 * Holds a model's path id, project and model GUIDs and display name; OpenModel serializes it with
 * Json.NET, so these lower-case property names become the JSON keys.
 */
namespace ModelBrowser
{
    public class JournalItem
    {
        public string projectGuid { get; set; }
        public string modelGuid { get; set; }
        public string id { get; set; }
        public string displayName { get; set; }

        public JournalItem(
            string id,
            string projectGuid,
            string modelGuid,
            string displayName)
        {
            this.projectGuid = projectGuid;
            this.modelGuid = modelGuid;
            this.id = id;
            this.displayName = displayName;
        }
    }
}
