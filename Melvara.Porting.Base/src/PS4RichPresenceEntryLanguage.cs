/*
 * Wraps a native PS4RichPresenceEntryLanguage object, which is the element type of
 * PS4RichPresenceEntry's languageData list, and exposes its languageCode and gameStatus string
 * fields. Every property access converts between managed and native strings instead of caching a
 * value, so each read reflects the current native field. The static constructor must first resolve
 * the native class and initialise it, and only then can the field and constructor handles be
 * looked up. The property accessors and the parameterless constructor work only with those cached
 * handles.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppSystem.Collections;

public class PS4RichPresenceEntryLanguage : Il2CppSystem.Object
{
	public unsafe string languageCode 
	{
		get
		{
			// Reads the native string pointer stored at the field's offset and converts it to a
			// managed string on each call.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_languageCode);
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*) fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed value is converted to a native string first and then stored through the
			// write barrier, so the collector tracks the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_languageCode), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string gameStatus 
	{
		get
		{
			// Works the same way as languageCode, using the gameStatus field offset instead.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_gameStatus);
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*) fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_gameStatus), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr_languageCode;

	private static readonly IntPtr NativeFieldInfoPtr_gameStatus;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Allocates a native object and runs its native parameterless constructor, then rethrows any
	/// native exception as a managed one.
	/// </summary>
	[CallerCount(0)]
	public unsafe PS4RichPresenceEntryLanguage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PS4RichPresenceEntryLanguage>.NativeClassPtr))
	{
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object and runs no native constructor.
	/// </summary>
	public PS4RichPresenceEntryLanguage(IntPtr pointer) : base(pointer)
	{
	}

	static PS4RichPresenceEntryLanguage()
	{
		Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntryLanguage>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "", "PS4RichPresenceEntryLanguage");
		IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntryLanguage>.NativeClassPtr);
		// The field handles are looked up by name on the class that was just initialised, and the
		// constructor handle is looked up by token.
		NativeFieldInfoPtr_languageCode = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntryLanguage>.NativeClassPtr, "languageCode");
		NativeFieldInfoPtr_gameStatus = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntryLanguage>.NativeClassPtr, "gameStatus");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PS4RichPresenceEntryLanguage>.NativeClassPtr, 100663310);
	}
}
