/*
 * Initialize builds the Revit player entry point and holds it in a static field.
 */
namespace DynamoRevitAdditions
{
    public class LoadManager
    {
        private static PlayerEntryPointRevit _PlayerApp;
        public bool Initialize()
        {            
            _PlayerApp = new PlayerEntryPointRevit();
            return true;
        }
    }
}
