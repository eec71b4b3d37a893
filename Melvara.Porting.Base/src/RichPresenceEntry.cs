/*
 * Wraps a native object that holds one rich-presence entry per platform: an Xbox id, a Steam id,
 * Epic text and a PS4 data object. The static constructor finds the class, then resolves four
 * field handles by name and five method handles by token. The four-argument constructor allocates
 * the native object and hands it the converted arguments. The public properties read values back
 * through native getters, while the m-prefixed properties read and write the fields directly at
 * their offsets and bypass the native code. Strings are converted each time they cross between
 * managed and native code, so every string read gives a managed copy.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Melvara.Porting;

public class RichPresenceEntry : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles are looked up by name and used only by the m-prefixed accessors to compute
	/// field addresses.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_mXboxPresenceId;

	private static readonly nint NativeFieldInfoPtr_mSteamPresenceId;

	private static readonly nint NativeFieldInfoPtr_mEpicPresenceText;

	private static readonly nint NativeFieldInfoPtr_mPS4PresenceData;

	/// <summary>
	/// Method handles for the native constructor and the four getters are resolved by token in the
	/// static constructor.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_String_String_PS4RichPresenceEntry_0;

	private static readonly nint NativeMethodInfoPtr_get_XboxPresenceId_Public_get_String_0;

	private static readonly nint NativeMethodInfoPtr_get_SteamPresenceId_Public_get_String_0;

	private static readonly nint NativeMethodInfoPtr_get_EpicPresenceText_Public_get_String_0;

	private static readonly nint NativeMethodInfoPtr_get_PS4Data_Public_get_PS4RichPresenceEntry_0;

	static RichPresenceEntry()
	{
		// Finds the class by assembly, an empty namespace and the class name. Its pointer is used
		// by il2cpp_object_new in the allocating constructor.
		Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "", "RichPresenceEntry");
		// Initializes the native class before any field or method handle is looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr);
		NativeFieldInfoPtr_mXboxPresenceId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, "mXboxPresenceId");
		NativeFieldInfoPtr_mSteamPresenceId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, "mSteamPresenceId");
		NativeFieldInfoPtr_mEpicPresenceText = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, "mEpicPresenceText");
		NativeFieldInfoPtr_mPS4PresenceData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, "mPS4PresenceData");
		NativeMethodInfoPtr__ctor_Public_Void_String_String_String_PS4RichPresenceEntry_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, 100663304);
		NativeMethodInfoPtr_get_XboxPresenceId_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, 100663305);
		NativeMethodInfoPtr_get_SteamPresenceId_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, 100663306);
		NativeMethodInfoPtr_get_EpicPresenceText_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, 100663307);
		NativeMethodInfoPtr_get_PS4Data_Public_get_PS4RichPresenceEntry_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr, 100663308);
	}

	[CallerCount(8)]
	[CachedScanResults(RefRangeStart = 4746, RefRangeEnd = 4754, XrefRangeStart = 4746, XrefRangeEnd = 4754, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe RichPresenceEntry(string aXboxPresenceId, string aSteamPresenceId, string aEpicPresenceText, PS4RichPresenceEntry aPS4Data)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RichPresenceEntry>.NativeClassPtr))
	{
		nint exc = default(nint);
		// One slot per native constructor parameter, in declaration order. Each slot holds a
		// pointer, because all four parameters are reference types.
		nint* args = stackalloc nint[4];
		// Each managed string becomes a new native string, so later changes on either side do not
		// affect the other.
		args[0] = IL2CPP.ManagedStringToIl2Cpp(aXboxPresenceId);
		args[1] = IL2CPP.ManagedStringToIl2Cpp(aSteamPresenceId);
		args[2] = IL2CPP.ManagedStringToIl2Cpp(aEpicPresenceText);
		// The PS4 argument is passed as the pointer of its existing native object, so the entry
		// refers to that object and gets no copy.
		args[3] = IL2CPP.Il2CppObjectBaseToPtr(aPS4Data);
		// Runs the native constructor on this object with the four arguments. Any exception it
		// reports is rethrown on the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_String_String_PS4RichPresenceEntry_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe string XboxPresenceId
	{
		[CallerCount(18)]
		[CachedScanResults(RefRangeStart = 5, RefRangeEnd = 23, XrefRangeStart = 5, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// Calls the native getter rather than reading mXboxPresenceId, so any logic in the
			// getter takes effect.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_XboxPresenceId_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Converts the returned native string into a new managed string.
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	public unsafe string SteamPresenceId
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// Same pattern as XboxPresenceId, with the Steam getter handle.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SteamPresenceId_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	public unsafe string EpicPresenceText
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// Same pattern again, with the Epic text getter handle.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_EpicPresenceText_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	public unsafe PS4RichPresenceEntry PS4Data
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// The getter returns a reference type, so the result is a raw object pointer and is
			// never unboxed.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PS4Data_Public_get_PS4RichPresenceEntry_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer means the native field holds no PS4 entry and maps to null; otherwise
			// the pool supplies the wrapper.
			return (result == 0) ? null : Il2CppObjectPool.Get<PS4RichPresenceEntry>(result);
		}
	}

	/// <summary>
	/// Wraps an existing native object. The allocating constructor and the object pool both reach
	/// the base class through this constructor.
	/// </summary>
	public RichPresenceEntry(nint pointer)
		: base(pointer)
	{
	}

	public unsafe string mXboxPresenceId
	{
		get
		{
			// The field's address is the object's native pointer plus the field's offset.
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mXboxPresenceId);
			// The field holds a native string pointer, which is read and converted to a managed
			// string.
			return IL2CPP.Il2CppStringToManaged(*(nint*)pointer);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The new string is stored through the GC write barrier, so the native collector
			// records that this object now refers to it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mXboxPresenceId), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string mSteamPresenceId
	{
		get
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mSteamPresenceId);
			return IL2CPP.Il2CppStringToManaged(*(nint*)pointer);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same barrier-guarded store as mXboxPresenceId, at the Steam field's offset.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mSteamPresenceId), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string mEpicPresenceText
	{
		get
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mEpicPresenceText);
			return IL2CPP.Il2CppStringToManaged(*(nint*)pointer);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same barrier-guarded store again, at the Epic text field's offset.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mEpicPresenceText), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe PS4RichPresenceEntry mPS4PresenceData
	{
		get
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mPS4PresenceData);
			// Reads the object pointer stored in the field.
			nint fieldValue = *(nint*)pointer;
			// A zero pointer returns null; otherwise the object pool gives the wrapper for that
			// native object.
			return (fieldValue == 0) ? null : Il2CppObjectPool.Get<PS4RichPresenceEntry>(fieldValue);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores the native pointer of the given wrapper through the write barrier, so the
			// field refers to that same native object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mPS4PresenceData), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
