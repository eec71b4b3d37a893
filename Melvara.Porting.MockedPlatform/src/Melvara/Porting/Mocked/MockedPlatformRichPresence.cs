/*
 * Ignores the presence entry it is given and returns a default UniTask, which is already
 * completed, so awaiting callers continue at once.
 */
using System;
using Cysharp.Threading.Tasks;

namespace Melvara.Porting.Mocked;

public class MockedPlatformRichPresence : AbstractPlatformRichPresence
{
    public MockedPlatformRichPresence()
    {
    }

    public MockedPlatformRichPresence(IntPtr pointer) : base(pointer)
    {
    }

    public override UniTask SetPresenceText(global::RichPresenceEntry aPresence)
    {
        return new UniTask();
    }
}
