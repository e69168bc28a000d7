/*
 * Names two task kinds: starting worksharing with worksets, and saving to A360.
 */
namespace ModelBrowser.ExternalEvents
{
    public enum ExternalEventTaskType
    {
        StartWorksharingAndCreateWorksets,
        SaveProjectToA360
    }
}
