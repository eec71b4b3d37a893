/*
 * Exposes the native platform-environment class to managed code. The static constructor finds the
 * class in the named assembly, runs its initializer and caches two method handles by token.
 * GetCurrentEnvironment resolves the override that the native object's class provides and calls it
 * with no arguments. It turns a native exception into a managed one and copies the returned enum
 * value out of the boxed result.
 */
#nullable enable

using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Melvara.Porting.Mocked;

public class MockedPlatformEnvironment : AbstractPlatformEnvironment
{
	static MockedPlatformEnvironment()
	{
		Il2CppClassPointerStore<MockedPlatformEnvironment>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.MockedPlatform.dll", "Melvara.Porting.Mocked", "MockedPlatformEnvironment");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MockedPlatformEnvironment>.NativeClassPtr);
		NativeMethodInfoPtr_GetCurrentEnvironment_Protected_Virtual_EPlatformEnvironment_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlatformEnvironment>.NativeClassPtr, 100663304u);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlatformEnvironment>.NativeClassPtr, 100663305u);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 56179, RefRangeEnd = 56180, XrefRangeStart = 56179, XrefRangeEnd = 56180, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe global::EPlatformEnvironment GetCurrentEnvironment()
	{
		IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

		// The native handle is resolved through the object's actual class, so a native override
		// answers rather than the base method.
		IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetCurrentEnvironment_Protected_Virtual_EPlatformEnvironment_0);
		IntPtr exc = IntPtr.Zero;
		// The exception slot starts at zero and is set by the runtime only if the native method
		// throws. The method takes no parameters, so the argument array pointer is null.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, self, null, ref exc);
		
		Il2CppException.RaiseExceptionIfNecessary(exc);

		// The runtime returns a value-type result boxed. Unboxing gives a pointer to the enum's
		// storage, and dereferencing it copies the value into managed code.
		return *(global::EPlatformEnvironment*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe MockedPlatformEnvironment()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MockedPlatformEnvironment>.NativeClassPtr))
	{
		// The chained pointer constructor has already allocated the native object. The native
		// constructor now runs on it with no arguments.
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor.
	/// </summary>
	public MockedPlatformEnvironment(IntPtr pointer)
		: base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr_GetCurrentEnvironment_Protected_Virtual_EPlatformEnvironment_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
