using System;
using Melvara.Example;
using Melvara.Porting;
using Melvara.Porting.Mocked;
using Xunit;

namespace Melvara.Tests;

[CollectionDefinition("host", DisableParallelization = true)]
public class HostCollection { }

/// <summary>A platform manager started on the mocked platform, as the game starts it.</summary>
public sealed class RunningPlatform : IDisposable
{
    public readonly PlatformManager Manager = new();

    public RunningPlatform()
    {
        GameHost.Register();
        Manager.Initialize(new MockedPlayablePlatform());
    }

    public void Dispose() => Manager.OnDestroy();
}
