/*
 * Wraps a native IL2CPP object so managed code can read which platform environment the game runs
 * in and whether cheats and developer cheats are turned off. The static constructor finds the
 * native class, initializes it and resolves every field and method handle once; C# runs it before
 * the type is first used, so no member sees an unresolved handle. Each property or method passes
 * this object's native pointer and one of those handles to il2cpp_runtime_invoke, turns a reported
 * native exception into a managed throw, then unboxes the result. Log and mForcedEnvironment skip
 * invocation and read native field storage directly.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Melvara.Porting;
using Melvara.Porting.Logs;
using Melvara.Utilities;

public class AbstractPlatformEnvironment : AbstractPlatformLogic
{
	/// <summary>
	/// Field handles are looked up by name in the static constructor and used only by the Log and
	/// mForcedEnvironment accessors.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_Log;

	private static readonly nint NativeFieldInfoPtr_mForcedEnvironment;

	/// <summary>
	/// Method handles are resolved by token, and each one is passed to il2cpp_runtime_invoke by its
	/// matching member below.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_SetForcedEnvironment_Public_Void_EPlatformEnvironment_0;

	private static readonly nint NativeMethodInfoPtr_get_CurrentEnvironment_Public_get_EPlatformEnvironment_0;

	private static readonly nint NativeMethodInfoPtr_GetCurrentEnvironment_Protected_Abstract_Virtual_New_EPlatformEnvironment_0;

	private static readonly nint NativeMethodInfoPtr_get_CheatsDisabled_Public_Virtual_New_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_get_DevCheatsDisabled_Public_Virtual_New_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	static AbstractPlatformEnvironment()
	{
		// Finds the class by assembly, an empty namespace and the class name; the allocating
		// constructor later passes this pointer to il2cpp_object_new.
		Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "", "AbstractPlatformEnvironment");
		// Runs the native class initializer before any handle lookup, so the static Log field can
		// be read.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr);
		NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr, "Log");
		NativeFieldInfoPtr_mForcedEnvironment = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr, "mForcedEnvironment");
		NativeMethodInfoPtr_SetForcedEnvironment_Public_Void_EPlatformEnvironment_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr, 100663297);
		NativeMethodInfoPtr_get_CurrentEnvironment_Public_get_EPlatformEnvironment_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr, 100663298);
		NativeMethodInfoPtr_GetCurrentEnvironment_Protected_Abstract_Virtual_New_EPlatformEnvironment_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr_get_CheatsDisabled_Public_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr, 100663300);
		NativeMethodInfoPtr_get_DevCheatsDisabled_Public_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr, 100663302);
	}

	public unsafe EPlatformEnvironment CurrentEnvironment
	{
		[CallerCount(0)]
		get
		{
			// The returned pointer is discarded; the call only checks that the wrapper holds a
			// native object, and the pointer is fetched again for the invoke.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// A null argument array, because the native getter takes no parameters.
			// Invokes the resolved handle as is, with no lookup by runtime class, unlike
			// GetCurrentEnvironment.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CurrentEnvironment_Public_get_EPlatformEnvironment_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// If the native call reported an exception through exc, this throws, so the unbox
			// below never runs on a failed call.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The runtime returns value types boxed, so unboxing gives a pointer to the enum
			// value, which is then copied out.
			return *(EPlatformEnvironment*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	[CallerCount(0)]
	public unsafe virtual EPlatformEnvironment GetCurrentEnvironment()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// First looks up this object's own implementation of the abstract native method, so a
		// subclass's override is the code that runs.
		nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetCurrentEnvironment_Protected_Abstract_Virtual_New_EPlatformEnvironment_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(EPlatformEnvironment*)IL2CPP.il2cpp_object_unbox(result);
	}

	public unsafe virtual bool CheatsDisabled
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708485, XrefRangeEnd = 708486, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// Uses the same lookup by runtime class as GetCurrentEnvironment, so an overriding
			// subclass decides the result.
			nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CheatsDisabled_Public_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed native Boolean is unboxed and read as a managed bool.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public unsafe virtual bool DevCheatsDisabled
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// Also dispatched by runtime class, so this flag can differ from CheatsDisabled in a
			// subclass.
			nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_DevCheatsDisabled_Public_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// The chained constructor first allocates a blank native object, and the native constructor
	/// then runs on it. The two steps must come in that order, because the invoke needs this
	/// object's pointer.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708486, XrefRangeEnd = 708492, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AbstractPlatformEnvironment()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformEnvironment>.NativeClassPtr))
	{
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or running a native constructor. The
	/// allocating constructor above chains here with the pointer it just allocated.
	/// </summary>
	public AbstractPlatformEnvironment(nint pointer)
		: base(pointer)
	{
	}

	public unsafe static PlatformLog Log
	{
		get
		{
			nint fieldValue;
			// Copies the raw pointer stored in the static field into fieldValue.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Log, &fieldValue);
			// A zero pointer maps to null; any other pointer gets a managed wrapper from the
			// object pool.
			return (fieldValue == 0) ? null : Il2CppObjectPool.Get<PlatformLog>(fieldValue);
		}
		set
		{
			// Writes the value's native pointer straight into the static field storage.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Log, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Nullable<EPlatformEnvironment> mForcedEnvironment
	{
		get
		{
			// The field's address is the object's native pointer plus the field's offset in the
			// native layout.
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mForcedEnvironment);
			// Boxing copies the Nullable at that address into a new native object, so the returned
			// value does not follow later changes to the field.
			return new Il2CppSystem.Nullable<EPlatformEnvironment>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<EPlatformEnvironment>>.NativeClassPtr, pointer));
		}
	}
}
