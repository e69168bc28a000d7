/*
 * Checks ASSettingsHandler, which stores values under registry-style key paths and writes them to
 * a per-user XML file. Values are read back with defaults, deleted keys lose their values, and
 * child key or value names can be listed. Whatever one handler sets before UninitializeComponents
 * must be readable by a handler created after it, even when that later handler writes values of
 * its own. Each test builds its keys from a new GUID, so runs do not collide in the shared file.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.RenreDex.ASSettings;
using Xunit;

public class ASSettingsHandlerTests
{
    /// <summary>
    /// The first test joins its key parts with the platform separator; the other tests use
    /// backslash.
    /// </summary>
    static readonly string S = Path.DirectorySeparatorChar.ToString();

    // A second handler, as another process would have, reading the same files.
    static ASSettingsHandler NewHandler() => (ASSettingsHandler)Activator.CreateInstance(typeof(ASSettingsHandler), true);

    [Fact]
    public void ValuesAreStoredReadDeletedListedAndSurviveANewHandler()
    {
        string root = "HKEY_CURRENT_USER" + S + "Software" + S + "T" + Guid.NewGuid().ToString("N");
        ASSettingsHandler h = NewHandler();
        // A string, an int and a long beyond int range are stored under the sibling keys A, B and
        // C.
        h.SetValue(root + S + "A", "Name", "alpha");
        h.SetValue(root + S + "A", "Count", 42);
        h.SetValue(root + S + "B", "Big", 5000000000L);
        h.SetValue(root + S + "C", "Gone", "x");

        Assert.Equal("alpha", h.GetValue(root + S + "A", "Name", null));
        Assert.Equal(42, h.GetValue(root + S + "A", "Count", 0));
        bool found = true;
        // When the value is missing, the ref overload returns the given default and sets found to
        // false.
        Assert.Equal("dflt", h.GetValue(root + S + "A", "Missing", "dflt", ref found));
        Assert.False(found);

        h.DeleteKey(root + S + "C");
        Assert.Equal("none", h.GetValue(root + S + "C", "Gone", "none"));
        // With false the names of child keys under root are listed, and C is gone after DeleteKey;
        // with true the value names under A are listed.
        Assert.Equal(new[] { "A", "B" }, h.GetAllChildKeyNames(root, false).OrderBy(k => k));
        Assert.Equal(new[] { "Count", "Name" }, h.GetAllChildKeyNames(root + S + "A", true).OrderBy(k => k));

        // Flush the writer thread, then read through a fresh handler.
        h.UninitializeComponents();
        ASSettingsHandler h2 = NewHandler();
        Assert.Equal("alpha", h2.GetValue(root + S + "A", "Name", null));
        // The long comes back as a long after the round trip through the file, not narrowed to
        // int.
        Assert.Equal(5000000000L, h2.GetValue(root + S + "B", "Big", 0L));
        Assert.Equal("none", h2.GetValue(root + S + "C", "Gone", "none"));

        // The per-user file lies under DataPath from ASSettings_Advance.xml: the assembly's folder.
        string dir = Path.GetDirectoryName(typeof(ASSettingsHandler).Assembly.Location);
        Assert.True(File.Exists(Path.Combine(dir, "ASSettings_User.xml")));
        h2.UninitializeComponents();
    }

    [Fact]
    public void ValuesUnderBackslashKeysSurviveANewHandlerThatSetsAnother()
    {
        // The project writes its keys with '\', as ASSettingsUtils does.
        string key = @"HKEY_CURRENT_USER\Software\T" + Guid.NewGuid().ToString("N");
        ASSettingsHandler h = NewHandler();
        h.SetValue(key, "Kept", "one");
        h.UninitializeComponents();

        // The second handler writes another value under the same key; the third must still find
        // the first handler's value beside it.
        ASSettingsHandler h2 = NewHandler();
        h2.SetValue(key, "Other", "two");
        h2.UninitializeComponents();

        ASSettingsHandler h3 = NewHandler();
        Assert.Equal("one", h3.GetValue(key, "Kept", null));
        Assert.Equal("two", h3.GetValue(key, "Other", null));
        h3.UninitializeComponents();
    }

    [Fact]
    public void RootAndBinaryValuesSurviveASyncWithTheFile()
    {
        string key = @"HKEY_CURRENT_USER\Software\T" + Guid.NewGuid().ToString("N");
        string name = "R" + Guid.NewGuid().ToString("N");
        ASSettingsHandler h = NewHandler();
        h.SetValue(key, "Kept", "one");
        h.UninitializeComponents();

        // The file now exists, so this handler's changes are merged onto it before it is written.
        ASSettingsHandler h2 = NewHandler();
        // A value directly under the hive root and a byte array marked Binary must both survive
        // being merged onto the existing file.
        h2.SetValue("HKEY_CURRENT_USER", name, "top");
        h2.SetValue(key, "Bytes", new byte[] { 1, 2, 3 }, ASSettingsKey.ValueType.Binary);
        h2.UninitializeComponents();

        ASSettingsHandler h3 = NewHandler();
        Assert.Equal("one", h3.GetValue(key, "Kept", null));
        Assert.Equal("top", h3.GetValue("HKEY_CURRENT_USER", name, null));
        Assert.Equal(new byte[] { 1, 2, 3 }, h3.GetValue(key, "Bytes", null));
        h3.UninitializeComponents();
    }
}
