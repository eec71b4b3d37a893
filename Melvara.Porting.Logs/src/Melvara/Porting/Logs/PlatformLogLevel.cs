/*
 * Implicit values run 0 (Debug) to 4 (Exception); reordering members changes them.
 */
namespace Melvara.Porting.Logs;
public enum PlatformLogLevel
{
    Debug,
    Info,
    Warn,
    Error,
    Exception
}
