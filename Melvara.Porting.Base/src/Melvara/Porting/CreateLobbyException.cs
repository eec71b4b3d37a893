/*
 * Managed wrapper for the native exception used when lobby creation fails. The static constructor
 * resolves the native class and its string constructor by token. The message constructor allocates
 * a native exception, converts the message to a native string and runs that constructor on it,
 * while the pointer constructor only wraps an exception object that native code already created.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public class CreateLobbyException : Il2CppSystem.Exception
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	static CreateLobbyException()
	{
		Il2CppClassPointerStore<CreateLobbyException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "CreateLobbyException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CreateLobbyException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CreateLobbyException>.NativeClassPtr, 100663532);
	}

	[CallerCount(15)]
	[CachedScanResults(RefRangeStart = 260162, RefRangeEnd = 260177, XrefRangeStart = 260162, XrefRangeEnd = 260177, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CreateLobbyException(string aErrorMsg)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CreateLobbyException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.ManagedStringToIl2Cpp(aErrorMsg);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		// If the native constructor threw, that error is rethrown here as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public CreateLobbyException(IntPtr pointer)
		: base(pointer)
	{
	}
}
