/*
 * Checks that a logger set to Warn drops Info lines and writes Error lines to the host output with
 * level and category prefixes.
 */
using Melvara.Example;
using Melvara.Logs;
using Melvara.Porting.Logs;
using Xunit;

namespace Melvara.Tests;

[Collection("host")]
public class LoggingTests
{
    public LoggingTests() => GameHost.Register();

    [Fact]
    public void LoggerWritesPrefixedLinesAtOrAboveItsLevel()
    {
        var logger = new DefaultPlatformLogger { mLogLevel = PlatformLogLevel.Warn };
        PlatformLog.SetLogger(logger.Cast<IPlatformLogger>());
        GameHost.Output.Clear();
        PlatformLog log = PlatformLog.GetLogger("Net");
        log.Info("dropped");
        log.Error("lost connection");
        // Only the Error line appears, formatted as "[LEVEL] [category] message", which shows that
        // Info falls below the Warn threshold.
        Assert.Equal(new[] { "[ERROR] [Net] lost connection" }, GameHost.Output);
    }
}
