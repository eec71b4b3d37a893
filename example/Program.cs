/*
 * Runs each job of the parts once, as the game would, on the host bodies of GameHost, and prints
 * what comes back.
 */
using System;
using Melvara.Logs;
using Melvara.Porting;
using Melvara.Porting.Logs;
using Melvara.Porting.Mocked;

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

        Console.WriteLine("3. platform manager");
        Console.WriteLine("   platform exists before start: " + PlatformManager.PlatformExists());
        var manager = new PlatformManager();
        manager.Initialize(new MockedPlayablePlatform());
        manager.Update();
        manager.Update();
        Console.WriteLine("   exists: " + PlatformManager.PlatformExists() + ", initialized: " + PlatformManager.Initialized
            + ", platform: " + manager.Platform.GetType().Name + ", updates: " + GameHost.Updates[manager.Platform.Pointer]);
        Console.WriteLine("   core: " + PlatformManager.Core.GetType().Name + ", storage: " + PlatformManager.Storage.GetType().Name
            + ", lobby: " + PlatformManager.Lobby.GetType().Name + ", leaderboards: " + PlatformManager.Leaderboards.GetType().Name);
        Console.WriteLine("   secondary manager exists: " + SecondaryPlatformManager.PlatformExists());
    }
}
