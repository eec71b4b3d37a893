/*
 * Answers each overridden lobby call immediately: the task members return a default UniTask, which
 * is already completed, and both friend queries complete with a zero-length array.
 */
using System;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Melvara.Porting.Mocked;

public class MockedPlatformLobby : AbstractPlatformLobby
{
    public MockedPlatformLobby()
    {
    }

    /// <summary>
    /// Wraps an existing IL2CPP object through its native pointer instead of creating a new one.
    /// </summary>
    public MockedPlatformLobby(IntPtr pointer) : base(pointer)
    {
    }

    public override UniTask JoinPendingLobbyInvite()
    {
        return new UniTask();
    }

    public override UniTask ShowInviteFriendInterface()
    {
        return new UniTask();
    }

    public override UniTask<Il2CppStructArray<ulong>> GetOnlineFriends()
    {
        return new UniTask<Il2CppStructArray<ulong>>(new Il2CppStructArray<ulong>(0L));
    }

    public override UniTask<Il2CppStructArray<ulong>> GetAllFriends()
    {
        return new UniTask<Il2CppStructArray<ulong>>(new Il2CppStructArray<ulong>(0L));
    }

    public override UniTask FetchLobbyData()
    {
        return new UniTask();
    }

    /// <summary>
    /// Has no setter or initializer, so it always reads false.
    /// </summary>
    public override bool CreateSoloLobby { get; }
}
