using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

/// <summary>
/// Describes the player JS process running with current document
/// </summary>
internal class PlayerAppProcess
{
    /// <summary>
    /// Posts to the window's message queue and returns without waiting for the message to be
    /// handled.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "PostMessage")]
    private static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

    /// <summary>
    /// Set to Starting on launch and to Started only once a process is acquired by id. It returns
    /// to None after termination or exit.
    /// </summary>
    public AppState State { get; private set; }
    /// <summary>
    /// Passed to the player as --port.
    /// </summary>
    public int Port { set; get; }

    private Process nodeJSProcess;
    private string appName;
    private string extensions;
    private string lastUsedUserDataDirFileLock;

    public enum AppState
    {
        None,
        Starting,
        Started
    }

    public PlayerAppProcess()
    {
        State = AppState.None;
        string assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        appName = Path.Combine(assemblyPath, "extra", "dynamoplayer.exe");
        lastUsedUserDataDirFileLock = "";
        extensions = ".dyn";
    }

    /// <summary>
    /// Terminate the JS process.
    /// </summary>
    public void Terminate()
    {
        // State is reset before Kill, so the exit handler sets the same value.
        if (nodeJSProcess != null)
        {
            State = AppState.None;
            if (!nodeJSProcess.HasExited)
                nodeJSProcess.Kill();
        }
    }

    /// <summary>
    /// Delegate to be called when when the JS process is terminated.
    /// </summary>
    private void OnNodeJSProcessExited(object sender, EventArgs e)
    {
        State = AppState.None;
    }

    /// <summary>
    /// Attaches to the player process by id and watches for its exit, so State returns to None.
    /// </summary>
    public void AcquireProcess(int pid)
    {
        nodeJSProcess = Process.GetProcessById(pid);
        if (nodeJSProcess != null)
        {
            State = AppState.Started;
            nodeJSProcess.EnableRaisingEvents = true;
            nodeJSProcess.Exited += new EventHandler(OnNodeJSProcessExited);
        }
        else
        {
            State = AppState.None;
        }
    }

    /// <summary>
    /// start treats its first quoted argument as the window title, so the empty "" keeps the quoted
    /// exe path from being taken as the title.
    /// </summary>
    private void StartNewProcess(string appName, string startOptions)
    {
        // create process with STARTUPINFO visible - parent process needs to be 
        // detached inside a command prompt (cmd.exe) else child process freezes
        ProcessStartInfo processInfo = new ProcessStartInfo()
        {
            FileName = "cmd",
            Arguments = "/C start \"\" \"" + appName + "\" " + startOptions,
            WindowStyle = ProcessWindowStyle.Hidden,
        };

        Process.Start(processInfo);
    }

    /// <summary>
    /// Removes double quotes so a value cannot end its own quoted command-line argument. Null stays
    /// null.
    /// </summary>
    private static string StripQuotes(string value)
    {
        return value?.Replace("\"", "");
    }

    public void StartPlaylisApp(string docname, string lang, string samplesDir, string helplink)
    {
        State = AppState.Starting;

        string parentFolder = Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.LocalApplicationData), "dynamoplayer-3", "User data");

        string startOptions = "--port=" + Port + " --docname=\"" + StripQuotes(docname) 
            + "\" --lang=\"" + StripQuotes(lang) + "\" --samples=\"" + StripQuotes(samplesDir) + "\" --helplink=\"" + StripQuotes(helplink) 
            + "\" --ext=" + extensions;

        //if samples exist, extract them on first run
        string zipSamples = Path.Combine(samplesDir, "Samples.zip");
        // The zip is deleted only after a successful extraction, so a failed one is tried again on
        // the next start.
        if (File.Exists(zipSamples))
        {
            try
            {
                System.IO.Compression.ZipFile.ExtractToDirectory(zipSamples, samplesDir, System.Text.Encoding.UTF8);
                File.Delete(zipSamples);
            }
            catch
            {
                Logger.reportError("sample extraction failed");
            }
        }

        //reuse the same directory as long as process startup is successful
        if (!string.IsNullOrEmpty(lastUsedUserDataDirFileLock) && !File.Exists(lastUsedUserDataDirFileLock))
        {
            startOptions += " --user-data-dir=\"" + Path.GetDirectoryName(lastUsedUserDataDirFileLock) + "\"";
            StartNewProcess(appName, startOptions);
            return;
        }

        // find a free user data location - electron Side runs a lock file in this location, 
        // we will also be able to detect locked folders from this side
        string userDataFolderName = "dynamoplayerinstance";
        // Takes the first folder without a lock file. If "dynamoplayerinstance 1" is locked and
        // "dynamoplayerinstance 2" is not, the second is used and remembered.
        int dirIndex = 1;
        while (true)
        {
            string userDataFolder = userDataFolderName + " " + dirIndex;
            string userDataLocation = Path.Combine(parentFolder, userDataFolder);
            string userDataLocationLockFile = Path.Combine(userDataLocation, "lockFile");
            if (!File.Exists(userDataLocationLockFile))
            {
                startOptions += " --user-data-dir=\"" + userDataLocation + "\"";
                lastUsedUserDataDirFileLock = userDataLocationLockFile;
                break;
            }
            dirIndex++;
        }

        StartNewProcess(appName, startOptions);
    }

    /// <summary>
    /// Force a message window to be flashed.
    /// </summary>
    public void WakeUpRevit()
    {
        // A WM_NULL message does nothing by itself, but posting it wakes the host's message loop.
        Process hostProcess = Process.GetCurrentProcess();
        bool success = false;
        if (hostProcess != null && !hostProcess.HasExited)
        {
            try
            {
                // http://msdn.microsoft.com/en-us/library/windows/desktop/ms644944.aspx
                const int WM_NULL = 0x0;
                IntPtr mainHostWindow = hostProcess.MainWindowHandle;
                // A zero handle means there is no main window, which falls through to the error
                // report.
                if (mainHostWindow.ToInt64() != 0)
                {
                    success = PostMessage(mainHostWindow, WM_NULL, 0, 0);
                    return;
                }
            }
            catch
            {
                // won't do anything
            }
        }

        if (!success)
        {
            Logger.reportError("wake up Revit failed");
        }
    }
}
