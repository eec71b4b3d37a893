/*
 * Wraps a native leaderboard exception type that derives from the runtime's Exception. The message
 * constructor allocates a native object, converts the message to a native string and runs the
 * native constructor with it. The static constructor must first have resolved the class and the
 * constructor handle.
 */
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using System;
using System.Runtime.CompilerServices;

namespace Melvara.Porting;

public class PlatformLeaderboardException : Il2CppSystem.Exception
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

	[CallerCount(15)]
	[CachedScanResults(RefRangeStart = 260162L, RefRangeEnd = 260177L, XrefRangeStart = 260162L, XrefRangeEnd = 260177L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe PlatformLeaderboardException(string aMessage)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlatformLeaderboardException>.NativeClassPtr))
	{
		nint exc = default(nint);
		// Runtime invoke takes an array of argument pointers, and a reference argument such as a
		// string is passed as its native object pointer, so one stack slot holding the converted
		// message is enough.
		nint* args = stackalloc nint[1];
		*args = IL2CPP.ManagedStringToIl2Cpp(aMessage);
		IL2CPP.il2cpp_runtime_invoke(PlatformLeaderboardException.NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		// A nonzero value means the native constructor threw, and that exception is rethrown here
		// as a managed one.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public PlatformLeaderboardException(nint pointer)
		: base(pointer)
	{
	}

	static PlatformLeaderboardException()
	{
		Il2CppClassPointerStore<PlatformLeaderboardException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "PlatformLeaderboardException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlatformLeaderboardException>.NativeClassPtr);
		PlatformLeaderboardException.NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLeaderboardException>.NativeClassPtr, 100663388u);
	}
}
