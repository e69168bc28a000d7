using Xunit;
public class Smoke { [Fact] public void Runs() { Assert.NotNull(Autodesk.RenreDex.ASSettings.ASSettingsHandler.Instance); } }
