using System;
using MessageLogger;

// Logs each event given on the command line (e.g. "$Directive$Microwave$7$AddWater$3")
// through the logger set up from MessageLoggerDefault.config and prints what the callback gets.
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: MessageLoggerExample.exe '$Directive$Component$Id$Method$Data' ...");
            return 1;
        }
        Config.CallbackHandler = text => Console.WriteLine("callback: " + text);
        foreach (string arg in args)
        {
            CodeEventDescriptor ced = CodeEventDescriptor.FromString(arg);
            if (ced == null)
            {
                Console.WriteLine("not an event descriptor: " + arg);
                continue;
            }
            ReplayDriver.Instance.LogRootEvent(ced);
        }
        return 0;
    }
}
