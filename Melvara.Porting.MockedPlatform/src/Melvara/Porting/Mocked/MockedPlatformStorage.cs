/*
 * Overrides nothing; both constructors only forward to the base, so all storage behavior is
 * inherited.
 */
using System;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Melvara.Porting.Mocked;

public class MockedPlatformStorage : AbstractPlatformStorage
{
    public MockedPlatformStorage()
    {
    }

    public MockedPlatformStorage(IntPtr pointer) : base(pointer)
    {
    }
}
