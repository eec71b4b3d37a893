/*
 * Exposes the native platform-core class to managed code. The static constructor finds the class
 * in the named assembly, initializes it and caches two method handles by token. CoreInitialization
 * resolves the override that the native object's class provides and runs it with no arguments. A
 * native exception is turned into a managed one, and any return value is ignored.
 */
#nullable enable

using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Melvara.Porting.Mocked;

public class MockedPlatformCore : AbstractPlatformCore
{
	static MockedPlatformCore()
	{
		Il2CppClassPointerStore<MockedPlatformCore>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.MockedPlatform.dll", "Melvara.Porting.Mocked", "MockedPlatformCore");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MockedPlatformCore>.NativeClassPtr);
		NativeMethodInfoPtr_CoreInitialization_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlatformCore>.NativeClassPtr, 100663302u);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlatformCore>.NativeClassPtr, 100663303u);
	}

	[CallerCount(0)]
	public override unsafe void CoreInitialization()
	{
		// The instance pointer is taken once and passed as the target of the invoke.
		IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

		// Virtual lookup makes the native subclass's own CoreInitialization run rather than the
		// base entry cached in the static constructor.
		IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CoreInitialization_Public_Virtual_Void_0);
		
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(method, self, null, ref exc);
		// Raises a managed exception if the native call reported one. Otherwise the method returns
		// normally.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe MockedPlatformCore()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MockedPlatformCore>.NativeClassPtr))
	{
		// The native object is already allocated by the chained pointer constructor. This step
		// only runs the native constructor on it.
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object and runs no native code.
	/// </summary>
	public MockedPlatformCore(IntPtr pointer)
		: base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr_CoreInitialization_Public_Virtual_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
