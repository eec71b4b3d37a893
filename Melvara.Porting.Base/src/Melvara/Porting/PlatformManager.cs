/*
 * Binds the native main platform manager, which derives from the generic abstract platform manager
 * using its own type as the type argument. The static constructor resolves the class and its
 * parameterless constructor. The managed constructor allocates a native instance and runs that
 * constructor on it, while the pointer constructor wraps an instance that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public class PlatformManager : AbstractPlatformManager<PlatformManager>
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static PlatformManager()
	{
		Il2CppClassPointerStore<PlatformManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "PlatformManager");
		// The class is initialized before the constructor token is resolved against it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlatformManager>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformManager>.NativeClassPtr, 100663534);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709292, XrefRangeEnd = 709296, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe PlatformManager()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlatformManager>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// The native constructor takes no arguments, so the parameter array is null.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public PlatformManager(IntPtr pointer)
		: base(pointer)
	{
	}
}
