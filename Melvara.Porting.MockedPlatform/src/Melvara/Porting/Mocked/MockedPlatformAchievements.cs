/*
 * Exposes the native achievements class to managed code. Managed code can build a native instance
 * or wrap an existing one, and ask for an achievement to be unlocked, getting a UniTask back. The
 * static constructor finds the class in the named assembly, runs its initializer and caches method
 * handles by token. UnlockAchievement resolves the method the native object's own class provides,
 * passes the achievement, turns a native exception into a managed one and wraps the returned
 * pointer.
 */
#nullable enable

using System;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Melvara.Porting.Mocked;

public class MockedPlatformAchievements : AbstractPlatformAchievements
{
	static MockedPlatformAchievements()
	{
		Il2CppClassPointerStore<MockedPlatformAchievements>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.MockedPlatform.dll", "Melvara.Porting.Mocked", "MockedPlatformAchievements");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MockedPlatformAchievements>.NativeClassPtr);
		NativeMethodInfoPtr_UnlockAchievement_Public_Virtual_UniTask_EPlatformAchievement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlatformAchievements>.NativeClassPtr, 100663299u);
		NativeMethodInfoPtr_SetAchievementProgress_Public_Virtual_UniTask_EPlatformAchievement_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlatformAchievements>.NativeClassPtr, 100663300u);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlatformAchievements>.NativeClassPtr, 100663301u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe UniTask UnlockAchievement(EPlatformAchievement aAchievement)
	{
		IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// A one-slot argument array on the stack, freed when the method returns. The runtime reads
		// the achievement argument from it only during the invoke below.
		IntPtr* args = stackalloc IntPtr[1];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(aAchievement);

		// Resolves the method through the native object's class, so an override in a native
		// subclass runs instead of this class's own entry.
		IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_UnlockAchievement_Public_Virtual_UniTask_EPlatformAchievement_0);
		
		IntPtr exc = IntPtr.Zero;
		// The exception slot must be zero before the call. A non-zero value afterwards means the
		// native code threw.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, self, (void**)args, ref exc);
		
		Il2CppException.RaiseExceptionIfNecessary(exc);
		
		// The pointer returned by the native call is wrapped directly as the result task.
		return new UniTask(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe MockedPlatformAchievements()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MockedPlatformAchievements>.NativeClassPtr))
	{
		// Allocation happens in the chained pointer constructor. This body then runs the native
		// constructor, with no instance arguments, on the new object.
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an already existing native object without calling its native constructor.
	/// </summary>
	public MockedPlatformAchievements(IntPtr pointer)
		: base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr_UnlockAchievement_Public_Virtual_UniTask_EPlatformAchievement_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetAchievementProgress_Public_Virtual_UniTask_EPlatformAchievement_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
