/// <summary>
/// Static calls through which the player code reports error and status text.
/// </summary>
internal class Logger
{
    public static void reportError(string error)
    {
    }

    public static void reportStatus(string status)
    {
    }
}
