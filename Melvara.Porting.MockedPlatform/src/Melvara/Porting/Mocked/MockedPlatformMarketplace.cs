/*
 * Overrides nothing; both constructors only forward to the base, so all its behavior is inherited.
 */
using System;
using Cysharp.Threading.Tasks;

namespace Melvara.Porting.Mocked;

public class MockedPlatformMarketplace : AbstractPlatformMarketplace
{
    public MockedPlatformMarketplace()
    {
    }

    public MockedPlatformMarketplace(IntPtr pointer) : base(pointer)
    {
    }
}
