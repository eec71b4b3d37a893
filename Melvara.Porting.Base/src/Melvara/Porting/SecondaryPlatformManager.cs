/*
 * Binds the native secondary platform manager, a second subclass of the same generic abstract
 * manager with its own type as the type argument. It follows the same pattern as the main manager:
 * the managed constructor allocates a native instance and runs the parameterless native
 * constructor found by token, while the pointer constructor wraps an existing instance.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public class SecondaryPlatformManager : AbstractPlatformManager<SecondaryPlatformManager>
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static SecondaryPlatformManager()
	{
		Il2CppClassPointerStore<SecondaryPlatformManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "SecondaryPlatformManager");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecondaryPlatformManager>.NativeClassPtr);
		// This uses its own token, separate from the main manager's, so the two managers never
		// share a native constructor.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecondaryPlatformManager>.NativeClassPtr, 100663535);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecondaryPlatformManager()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecondaryPlatformManager>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		// Any exception from the native constructor is rethrown here.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public SecondaryPlatformManager(IntPtr pointer)
		: base(pointer)
	{
	}
}
