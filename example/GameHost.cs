/*
 * The host's part, as the game would play it: registers on the runtime stand-in the native bodies
 * that the example calls. Each body computes from its arguments and the object's fields.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Melvara.Logs;
using Melvara.Porting.Logs;

namespace Melvara.Example;

public static partial class GameHost
{
    /// <summary>Lines the native loggers wrote.</summary>
    public static readonly List<string> Output = new();

    /// <summary>
    /// Set before the registration steps run, so a second Register call returns at once and nothing
    /// is defined or overridden twice.
    /// </summary>
    private static bool registered;

    public static void Register()
    {
        if (registered) return;
        registered = true;
        RegisterLogging();
        RegisterPlatform();
        RegisterServices();
    }

    private static string Text(IntPtr args, int index) => Il2CppHost.String(args, index);

    private static void RegisterLogging()
    {
        // Stores the logger from argument 0 in the static PlatformLog.mLogger; a zero pointer
        // stores null, after which Forward drops every message.
        Il2CppHost.Define<PlatformLog>(100663305, (self, args) => { PlatformLog.mLogger = Il2CppHost.Arg(args, 0) == IntPtr.Zero ? null : new IPlatformLogger(Il2CppHost.Arg(args, 0)); return IntPtr.Zero; });
        Il2CppHost.Define<PlatformLog>(100663307, (self, args) => new PlatformLog(Text(args, 0)).Pointer);
        // A fresh proxy over self is made only to write mPrefix into that native object; Prefixed
        // later reads it back the same way.
        Il2CppHost.Define<PlatformLog>(100663308, (self, args) => { new PlatformLog(self).mPrefix = Text(args, 0); return IntPtr.Zero; });
        Il2CppHost.Define<PlatformLog>(100663309, (self, args) => Forward(self, l => l.Info(Prefixed(self, args))));
        Il2CppHost.Define<PlatformLog>(100663310, (self, args) => Forward(self, l => l.Warn(Prefixed(self, args))));
        Il2CppHost.Define<PlatformLog>(100663311, (self, args) => Forward(self, l => l.Error(Prefixed(self, args))));
        Il2CppHost.Define<PlatformLog>(100663312, (self, args) => Forward(self, l => l.Debug(Prefixed(self, args))));
        // Argument 1 is wrapped as an Il2CppSystem.Exception and passed on together with the
        // prefixed text.
        Il2CppHost.Define<PlatformLog>(100663313, (self, args) => Forward(self, l => l.Exception(Prefixed(self, args), new Il2CppSystem.Exception(Il2CppHost.Arg(args, 1)))));

        Il2CppHost.Define<DefaultPlatformLogger>(100663321, (self, args) => { new DefaultPlatformLogger(self).mLogLevel = PlatformLogLevel.Debug; return IntPtr.Zero; });
        // The three arrays are parallel: index i pairs an interface method, its implementation and
        // a level, so index 0 joins 100663299 to 100663315 for Error.
        uint[] interfaceTokens = { 100663299, 100663300, 100663301, 100663302, 100663303 };
        uint[] implementationTokens = { 100663315, 100663316, 100663317, 100663318, 100663319 };
        PlatformLogLevel[] levels = { PlatformLogLevel.Error, PlatformLogLevel.Info, PlatformLogLevel.Debug, PlatformLogLevel.Exception, PlatformLogLevel.Warn };
        for (int i = 0; i < levels.Length; i++)
        {
            // Copied into a per-iteration local because the lambda below runs later; capturing i
            // instead would see its final value 5 and index past the arrays.
            PlatformLogLevel level = levels[i];
            Il2CppHost.Override<DefaultPlatformLogger>(Il2CppHost.Method<IPlatformLogger>(interfaceTokens[i]), Il2CppHost.Method<DefaultPlatformLogger>(implementationTokens[i]));
            Il2CppHost.Define<DefaultPlatformLogger>(implementationTokens[i], (self, args) =>
            {
                // mLogLevel is read from the object on every call, so a change made after
                // registration applies to the next message.
                if (level >= new DefaultPlatformLogger(self).mLogLevel)
                {
                    // For example, Warn with the text [Example] network slow gives [WARN]
                    // [Example] network slow.
                    string line = "[" + level.ToString().ToUpperInvariant() + "] " + Text(args, 0);
                    if (level == PlatformLogLevel.Exception) line += ": " + new Il2CppSystem.Exception(Il2CppHost.Arg(args, 1)).Message;
                    Output.Add(line);
                }
                return IntPtr.Zero;
            });
        }
    }

    /// <summary>
    /// With prefix Example and text platform starting this gives [Example] platform starting.
    /// </summary>
    private static string Prefixed(IntPtr self, IntPtr args) => "[" + new PlatformLog(self).mPrefix + "] " + Text(args, 0);

    /// <summary>
    /// Gives IntPtr.Zero as the native result of every forwarding body, whether or not a logger was
    /// set.
    /// </summary>
    private static IntPtr Forward(IntPtr self, Action<IPlatformLogger> write)
    {
        IPlatformLogger logger = PlatformLog.mLogger;
        if (logger != null) write(logger);
        return IntPtr.Zero;
    }
}
