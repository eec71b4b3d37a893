/*
 * Exposes a native NetworkMonitor singleton to managed code. It has four tuning fields that are
 * read and written in place in native memory, and two Action<double> notification fields. It also
 * has add and remove methods that pass handlers to the native event accessors, and virtual calls
 * for the online state and the system-resume hook. The static constructor resolves the native
 * class, then caches field handles by name and method handles by token, and every other member
 * depends on those handles. The NetworkDown and NetworkRestored properties read or overwrite the
 * stored delegate fields directly, while add_ and remove_ go through the native accessor methods.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppSystem.Collections;
using System.Runtime.CompilerServices;

public class NetworkMonitor : Melvara.Utils.SingletonBehaviour<NetworkMonitor>
{
	/// <summary>
	/// Value-type fields are read and written directly at their native address, so no write barrier
	/// or conversion is involved; the pointer cast must match the native field type, here an 8-byte
	/// double.
	/// </summary>
	public unsafe double debounceSeconds
	{
		get => *(double*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_debounceSeconds));
		set => *(double*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_debounceSeconds)) = value;
	}

	/// <summary>
	/// This and the next two properties access 4-byte float fields in place, using the same offset
	/// arithmetic as debounceSeconds.
	/// </summary>
	public unsafe float pollInterval
	{
		get => *(float*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_pollInterval));
		set => *(float*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_pollInterval)) = value;
	}

	public unsafe float reacquireBackoff
	{
		get => *(float*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_reacquireBackoff));
		set => *(float*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_reacquireBackoff)) = value;
	}

	public unsafe float offlinePollInterval
	{
		get => *(float*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offlinePollInterval));
		set => *(float*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offlinePollInterval)) = value;
	}

	/// <summary>
	/// A zero pointer in the field reads back as null, and any other pointer gets a managed
	/// Action&lt;double&gt; wrapper from the object pool.
	/// </summary>
	public unsafe Il2CppSystem.Action<double> NetworkDown
	{
		get
		{
			IntPtr fieldValue = *(IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NetworkDown));
			return fieldValue == IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Action<double>>(fieldValue);
		}
		set
		{
			// Setting the property replaces the stored delegate field directly through the write
			// barrier, without calling the add or remove accessor.
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NetworkDown), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Mirrors NetworkDown, but for the NetworkRestored field.
	/// </summary>
	public unsafe Il2CppSystem.Action<double> NetworkRestored
	{
		get
		{
			IntPtr fieldValue = *(IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NetworkRestored));
			return fieldValue == IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Action<double>>(fieldValue);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NetworkRestored), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Field handles that the static constructor fills once by name; each property adds the offset
	/// of one of these handles to the object's base address.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_debounceSeconds;

	private static readonly IntPtr NativeFieldInfoPtr_pollInterval;

	private static readonly IntPtr NativeFieldInfoPtr_reacquireBackoff;

	private static readonly IntPtr NativeFieldInfoPtr_offlinePollInterval;

	private static readonly IntPtr NativeFieldInfoPtr_NetworkDown;

	private static readonly IntPtr NativeFieldInfoPtr_NetworkRestored;

	/// <summary>
	/// Method handles that the static constructor fills once by token and that are passed to
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_add_NetworkDown_Public_add_Void_Action_1_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_remove_NetworkDown_Public_rem_Void_Action_1_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_add_NetworkRestored_Public_add_Void_Action_1_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_remove_NetworkRestored_Public_rem_Void_Action_1_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsOnline_Public_Abstract_Virtual_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnSystemResume_Public_Abstract_Virtual_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_InvokeNetworkDown_Protected_Void_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_InvokeNetworkRestored_Protected_Void_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	/// <summary>
	/// Hands the delegate to the native add accessor, and rethrows any native exception after the
	/// call.
	/// </summary>
	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708492, XrefRangeEnd = 708498, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void add_NetworkDown(Il2CppSystem.Action<double> value)
	{
		// The result is discarded; the call acts only as a check on the native object before the
		// argument is prepared.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// il2cpp_runtime_invoke takes a pointer to an array of argument pointers; a reference-type
		// argument is passed as its object pointer, so this single slot holds the delegate's
		// native address, or zero for null.
		var args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_NetworkDown_Public_add_Void_Action_1_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Same calling pattern as add_NetworkDown, but invokes the native remove accessor with the
	/// given delegate.
	/// </summary>
	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708498, XrefRangeEnd = 708501, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void remove_NetworkDown(Il2CppSystem.Action<double> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		var args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_NetworkDown_Public_rem_Void_Action_1_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Same calling pattern as add_NetworkDown, but for the NetworkRestored accessor.
	/// </summary>
	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708501, XrefRangeEnd = 708507, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void add_NetworkRestored(Il2CppSystem.Action<double> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		var args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_NetworkRestored_Public_add_Void_Action_1_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Same calling pattern as remove_NetworkDown, but for the NetworkRestored accessor.
	/// </summary>
	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708507, XrefRangeEnd = 708510, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void remove_NetworkRestored(Il2CppSystem.Action<double> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		var args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_NetworkRestored_Public_rem_Void_Action_1_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The getter looks up the override on the native object's actual class before invoking it, so
	/// a subclass implementation runs even when the call goes through this wrapper.
	/// </summary>
	public virtual unsafe bool IsOnline
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_IsOnline_Public_Abstract_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_runtime_invoke returns a value-type result boxed, so the bool is read from
			// the unboxed payload; the exception check runs first, so the payload is read only
			// after a native exception has had the chance to be rethrown.
			return *(bool*) IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Dispatched virtually like IsOnline, so the override on the object's runtime class runs; the
	/// call takes no arguments and returns nothing.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe void OnSystemResume()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnSystemResume_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a native instance, then runs the native constructor that the static constructor
	/// resolved, and rethrows any native exception as a managed one.
	/// </summary>
	[CallerCount(0)]
	public unsafe NetworkMonitor() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr))
	{
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object and runs no native constructor, passing the pointer to the
	/// SingletonBehaviour base.
	/// </summary>
	public NetworkMonitor(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Runs before any member is used: first the class lookup by assembly and type name, then class
	/// initialisation, then the field and method handle lookups that need the resolved class
	/// pointer.
	/// </summary>
	static NetworkMonitor()
	{
		Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "", "NetworkMonitor");
		IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr);
		NativeFieldInfoPtr_debounceSeconds = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, "debounceSeconds");
		NativeFieldInfoPtr_pollInterval = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, "pollInterval");
		NativeFieldInfoPtr_reacquireBackoff = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, "reacquireBackoff");
		NativeFieldInfoPtr_offlinePollInterval = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, "offlinePollInterval");
		// The two delegate properties use these handles to reach the notification fields directly,
		// separately from the accessor methods found by token below.
		NativeFieldInfoPtr_NetworkDown = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, "NetworkDown");
		NativeFieldInfoPtr_NetworkRestored = IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, "NetworkRestored");
		NativeMethodInfoPtr_add_NetworkDown_Public_add_Void_Action_1_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663311);
		NativeMethodInfoPtr_remove_NetworkDown_Public_rem_Void_Action_1_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663312);
		NativeMethodInfoPtr_add_NetworkRestored_Public_add_Void_Action_1_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663313);
		NativeMethodInfoPtr_remove_NetworkRestored_Public_rem_Void_Action_1_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663314);
		// IsOnline and OnSystemResume use these two handles only as keys for the virtual lookup,
		// so the override that actually runs is the one on the object's runtime class.
		NativeMethodInfoPtr_get_IsOnline_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663315);
		NativeMethodInfoPtr_OnSystemResume_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663316);
		NativeMethodInfoPtr_InvokeNetworkDown_Protected_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663317);
		NativeMethodInfoPtr_InvokeNetworkRestored_Protected_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663318);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, 100663319);
	}
}
