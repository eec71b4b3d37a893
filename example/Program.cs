/*
 * Runs each job of the parts once, as the game would, on the host bodies of GameHost, and prints
 * what comes back.
 */
using System;
using Melvara.Logs;
using Melvara.Porting.Logs;

namespace Melvara.Example;

public static class Program
{
    public static void Main(string[] args)
    {
        GameHost.Register();
        Console.WriteLine("1. logging");
        var logger = new DefaultPlatformLogger { mLogLevel = PlatformLogLevel.Info };
        PlatformLog.SetLogger(logger.Cast<IPlatformLogger>());
        PlatformLog log = PlatformLog.GetLogger("Example");
        log.Debug("hidden below the Info level");
        log.Info("platform starting");
        log.Warn("network slow");
        foreach (string line in GameHost.Output) Console.WriteLine("   " + line);
    }
}
