/*
 * Managed wrapper for the native exception used when joining a lobby fails, built the same way as
 * the lobby creation error. Its message constructor allocates a native exception and runs the
 * native string constructor on it, and its pointer constructor wraps an exception object that
 * native code already created.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public class JoinLobbyException : Il2CppSystem.Exception
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	static JoinLobbyException()
	{
		Il2CppClassPointerStore<JoinLobbyException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "JoinLobbyException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JoinLobbyException>.NativeClassPtr);
		// The token differs from the creation error's, so each wrapper binds its own native
		// constructor.
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JoinLobbyException>.NativeClassPtr, 100663533);
	}

	[CallerCount(15)]
	[CachedScanResults(RefRangeStart = 260162, RefRangeEnd = 260177, XrefRangeStart = 260162, XrefRangeEnd = 260177, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe JoinLobbyException(string aErrorMsg)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JoinLobbyException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.ManagedStringToIl2Cpp(aErrorMsg);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		// Rethrows any error raised by the native constructor.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public JoinLobbyException(IntPtr pointer)
		: base(pointer)
	{
	}
}
