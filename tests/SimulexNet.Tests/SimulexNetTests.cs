using System;
using System.IO;
using SimulexNet;
using Xunit;

// One class: the results folder is process-wide static state.
public class SimulexNetTests
{
    [Fact]
    public void ResultsManager_BuildsPathsInResultsFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        ResultsManager.SetResultsFolder(dir);
        Assert.Equal(dir, ResultsManager.GetResultsFolder());
        Assert.Equal(Path.Combine(dir, "abc_res.csv"), ResultsManager.GetPathNameFor("abc", "House", "csv", "res"));
        Assert.Equal(Path.Combine(dir, "House.sxp"), ResultsManager.GetPathNameFor("abc", "House", "sxp", usename: true));
    }

    [Fact]
    public void ResultsManager_EmptyFolderFallsBackToCreatedDefault()
    {
        string old = Environment.CurrentDirectory;
        string tmp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(tmp);
        Environment.CurrentDirectory = tmp;   // the default path is a Windows one; keep it out of the repo
        try
        {
            ResultsManager.SetResultsFolder("");
            string folder = ResultsManager.GetResultsFolder();
            Assert.Equal(ResultsManager.GetDefaultSimulexPath(), folder);
            Assert.True(Directory.Exists(folder));
        }
        finally
        {
            Environment.CurrentDirectory = old;
            // Mono with MONO_IOMAP cannot delete the backslash-named folder; leave it in temp then.
            try { Directory.Delete(tmp, true); } catch (IOException) { }
        }
    }

    [Fact]
    public void ResultsManager_DefaultThatCannotBeCreatedFallsBackToTemp()
    {
        string old = Environment.CurrentDirectory;
        Environment.CurrentDirectory = "/proc";   // no folder can be created here, so the default one fails
        try
        {
            ResultsManager.SetResultsFolder("");
            Assert.Equal(Path.GetTempPath() + @"\", ResultsManager.GetResultsFolder());
        }
        finally
        {
            Environment.CurrentDirectory = old;
        }
    }

    [Fact]
    public void Util_ConvertsUnitsAndFloorNumbers()
    {
        Assert.Equal(0x1003, Util.FloorTypeNumMP(3));
        Assert.Equal(3.048f, Util.GetValInMeters(10.0), 5);
        Assert.Equal(3.28084f, Util.GetValInFeet(1.0), 5);
    }
}
