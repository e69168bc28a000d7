/*
 * Tests MessageLogger through its static singletons. Descriptor strings parse into
 * CodeEventDescriptor, and ReplayDriver offers an event to its replayers in order until one claims
 * it. ComparisonDriver hands two same-type descriptors to its comparators. Claims records each
 * offer in Seen, which shows how far a chain went.
 */
using System.Collections.Generic;
using MessageLogger;
using Xunit;

public class MessageLoggerTests
{
    class Claims : IReplayer, IComparator
    {
        public string Name; public List<string> Seen = new List<string>();
        public bool Replay(CodeEventDescriptor e) { Seen.Add(e.ComponentName); return e.ComponentName == Name; }
        public bool Compare(CodeEventDescriptor a, CodeEventDescriptor b) { Seen.Add(a.EventData + "/" + b.EventData); return a.EventData == b.EventData; }
    }

    [Fact]
    public void DefaultConfigFile_LogsRootEventToCallback()
    {
        var got = new List<string>();
        // CallbackHandler is static, so it stays set after this test.
        Config.CallbackHandler = s => got.Add(s);
        var ced = CodeEventDescriptor.FromString("$Directive$Microwave$7$AddWater$3");
        ReplayDriver.Instance.LogRootEvent(ced);
        Assert.Equal(new[] { "$Directive$Microwave$7$AddWater$3" }, got);
    }

    [Fact]
    public void Descriptor_RoundTripAndParseRules()
    {
        var ced = new CodeEventDescriptor { CeType = CodeEventDescriptor.CodeEventType.DataCompare, ComponentName = "Oven", ObjectId = "1", MethodName = "Heat", EventData = "200" };
        var back = CodeEventDescriptor.FromString(ced.AsString);
        Assert.Equal(new[] { "Oven", "1", "Heat", "200" }, new[] { back.ComponentName, back.ObjectId, back.MethodName, back.EventData });
        Assert.Equal(CodeEventDescriptor.CodeEventType.DataCompare, CodeEventDescriptor.FromString("Other$a$b$c$d").CeType);
        // Five fields after the type are one more than a descriptor holds.
        Assert.False(CodeEventDescriptor.IsEventDescriptor("$Directive$a$b$c$d$e"));
    }

    [Fact]
    public void ReplayAndCompareChains_StopAtFirstClaim()
    {
        var a = new Claims { Name = "A" }; var b = new Claims { Name = "B" };
        ReplayDriver.Instance.AddReplayer(a); ReplayDriver.Instance.AddReplayer(b);
        Assert.True(ReplayDriver.Replay("$Directive$A$1$Go$"));
        Assert.True(ReplayDriver.Replay("$Directive$B$1$Go$"));
        Assert.False(ReplayDriver.Replay("$Directive$C$1$Go$"));
        Assert.False(ReplayDriver.Replay("not a descriptor"));
        // A saw all three events. B missed A because A claimed it first, and C went unclaimed
        // through both. The non-descriptor reached neither.
        Assert.Equal(new[] { "A", "B", "C" }, a.Seen);
        Assert.Equal(new[] { "B", "C" }, b.Seen);

        var c = new Claims();
        ComparisonDriver.Instance.AddComparator(c);
        Assert.True(ComparisonDriver.Compare("$DataCompare$X$1$M$5", "$DataCompare$X$1$M$5"));
        Assert.False(ComparisonDriver.Compare("$DataCompare$X$1$M$5", "$DataCompare$X$1$M$6"));
        Assert.False(ComparisonDriver.Compare("$Directive$X$1$M$5", "$DataCompare$X$1$M$5"));
        // Mismatched types give false before any comparator runs, so only the two same-type pairs
        // appear.
        Assert.Equal(new[] { "5/5", "5/6" }, c.Seen);
    }
}
