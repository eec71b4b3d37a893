/*
 * Wraps a native PS4RichPresenceEntry object so managed code can read and replace its languageData
 * list of per-language entries. The static constructor runs before any other member and caches the
 * handles for the native class, the field and the constructor. The property and the parameterless
 * constructor depend on those handles, while the pointer constructor only wraps a native object
 * that already exists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppSystem.Collections;

public class PS4RichPresenceEntry : Il2CppSystem.Object
{
	public unsafe Il2CppSystem.Collections.Generic.List<PS4RichPresenceEntryLanguage> languageData 
	{
		get
		{
			// The field's address is the object's native base address plus the field offset that
			// the runtime reports for the cached handle.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_languageData);
			IntPtr fieldValue = *(IntPtr*) fieldAddress;
			// A zero native pointer reads back as null; any other pointer gets a managed wrapper
			// from the object pool.
			return fieldValue == IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<PS4RichPresenceEntryLanguage>>(fieldValue);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector tracks the new
			// reference, and a null value is stored as a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_languageData), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr_languageData;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Allocates a native object, then runs its native parameterless constructor on it, and
	/// rethrows any native exception as a managed one.
	/// </summary>
	[CallerCount(0)]
	public unsafe PS4RichPresenceEntry() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PS4RichPresenceEntry>.NativeClassPtr))
	{
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object and runs no native constructor.
	/// </summary>
	public PS4RichPresenceEntry(IntPtr pointer) : base(pointer)
	{
	}

	static PS4RichPresenceEntry()
	{
		Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntry>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "", "PS4RichPresenceEntry");
		IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntry>.NativeClassPtr);
		NativeFieldInfoPtr_languageData = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntry>.NativeClassPtr, "languageData");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntry>.NativeClassPtr, 100663309);
	}
}
