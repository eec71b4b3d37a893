/*
 * Wraps a native lobby base class so managed code can reach its fields, events and methods through
 * the IL2CPP runtime. The static constructor runs once, before any member is used. It resolves the
 * native class, then each field by name and each method by token, and keeps the resulting pointers
 * in static fields. Field properties read and write object memory at the native field offset.
 * Method wrappers pack their arguments into a stack array, call il2cpp_runtime_invoke, turn any
 * native exception into a managed one, and then wrap or unbox the result. The nested classes
 * expose the state of the native async JoinLobby, LeaveLobby, SetLobbyData and
 * SetLobbyDataPreCreation methods in the same way.
 */
using System;
using System.Runtime.CompilerServices;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Melvara.Porting.Logs;

namespace Melvara.Porting;

/// <summary>
/// Managed proxy over a native object. Every instance holds a pointer that it hands to its base
/// through the IntPtr constructor, and each member acts on that native object rather than on
/// managed state.
/// </summary>
public class AbstractPlatformLobby : AbstractPlatformLogic
{
	/// <summary>
	/// Native field handle for the static Log field. It is set in the static constructor and is the
	/// only handle here used with the static get and set calls, not with an instance offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Log;
	/// <summary>
	/// Field handles for the three delegate fields behind the lobby events. Their offsets are
	/// looked up on each access, not cached.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_LobbyInviteAccepted;
	private static readonly IntPtr NativeFieldInfoPtr_LobbyJoinedSuccesfully;
	private static readonly IntPtr NativeFieldInfoPtr_LobbyCreatedSuccesfully;
	/// <summary>
	/// Field handles for the per-instance state fields. Each is resolved by its exact native field
	/// name, so renaming the native field leaves the handle zero.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_mIsPlayingCrossplatform;
	private static readonly IntPtr NativeFieldInfoPtr_mPendingLobbyInvite;
	private static readonly IntPtr NativeFieldInfoPtr_mCurrentLobbyData;
	private static readonly IntPtr NativeFieldInfoPtr_mDummyLobbyNameToUse;
	private static readonly IntPtr NativeFieldInfoPtr_mCreateLobbyDataFunc;
	/// <summary>
	/// Method handles, resolved by metadata token in the static constructor and passed straight to
	/// il2cpp_runtime_invoke. Virtual ones are first mapped to the override of the object's runtime
	/// class.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_add_LobbyInviteAccepted_Public_add_Void_Action_0;
	private static readonly IntPtr NativeMethodInfoPtr_remove_LobbyInviteAccepted_Public_rem_Void_Action_0;
	private static readonly IntPtr NativeMethodInfoPtr_add_LobbyJoinedSuccesfully_Public_add_Void_Action_0;
	private static readonly IntPtr NativeMethodInfoPtr_remove_LobbyJoinedSuccesfully_Public_rem_Void_Action_0;
	private static readonly IntPtr NativeMethodInfoPtr_add_LobbyCreatedSuccesfully_Public_add_Void_Action_0;
	private static readonly IntPtr NativeMethodInfoPtr_remove_LobbyCreatedSuccesfully_Public_rem_Void_Action_0;
	/// <summary>
	/// Handle for the native CreateLobby method, resolved with the others in the static
	/// constructor.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_CreateLobby_Public_Abstract_Virtual_New_UniTask_String_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_JoinLobby_Public_Virtual_New_UniTask_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_JoinPendingLobbyInvite_Public_Abstract_Virtual_New_UniTask_0;
	private static readonly IntPtr NativeMethodInfoPtr_ShowInviteFriendInterface_Public_Abstract_Virtual_New_UniTask_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetOnlineFriends_Public_Abstract_Virtual_New_UniTask_1_Il2CppStructArray_1_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetAllFriends_Public_Abstract_Virtual_New_UniTask_1_Il2CppStructArray_1_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_LeaveLobby_Public_Virtual_New_UniTask_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetLobbyData_Public_Virtual_New_UniTask_LobbyData_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetLobbyDataPreCreation_Public_Virtual_New_UniTask_LobbyData_0;
	private static readonly IntPtr NativeMethodInfoPtr_FetchLobbyData_Protected_Abstract_Virtual_New_UniTask_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetPendingLobbyInvite_Public_Void_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_ClearPendingLobbyInvite_Public_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_CanJoinLobby_Protected_Virtual_New_Boolean_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_JoinedLobby_Protected_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_CreatedLobby_Protected_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_PendingLobbyInvite_Public_get_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_CurrentLobbyData_Public_get_LobbyData_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_CreateSoloLobby_Public_Abstract_Virtual_New_get_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_IsCrossPlatform_Public_set_Void_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetLobbyDataCreationFunc_Public_Void_Func_1_LobbyData_0;
	private static readonly IntPtr NativeMethodInfoPtr_CreateLobbyData_Public_LobbyData_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_DummyLobbyNameToUse_Public_get_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_DummyLobbyNameToUse_Public_set_Void_String_0;
	/// <summary>
	/// Handle for the native parameterless constructor. The managed default constructor runs it
	/// after allocating the object.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	/// <summary>
	/// Static logger shared by every lobby instance. Both accessors go to the native static
	/// storage, so any object or thread reading Log sees the value last stored natively.
	/// </summary>
	public static unsafe PlatformLog Log
	{
		get
		{
			IntPtr fieldValue;
			// The static value is copied into the local through its address; for a reference field
			// that value is the object pointer.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Log, &fieldValue);
			// A zero pointer means no logger is set and yields null. Otherwise the pool returns
			// the managed wrapper for that native object.
			return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<PlatformLog>(fieldValue);
		}
		set
		{
			// Passing null stores a zero pointer and clears the logger. Il2CppObjectBaseToPtr
			// gives zero for a null wrapper.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Log, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to the delegate field behind the invite-accepted event. The setter replaces the
	/// whole stored delegate, while add_LobbyInviteAccepted goes through the native add accessor.
	/// </summary>
	public unsafe Il2CppSystem.Action LobbyInviteAccepted
	{
		get
		{
			// Field address is the object's native base pointer plus the field's byte offset
			// inside the object layout.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LobbyInviteAccepted);
			// The slot holds a delegate pointer. Zero maps to null, so an event with no
			// subscribers reads as null.
			return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action>(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores go through the GC write barrier so the collector sees the new
			// reference. Writing the pointer with a plain store could let the collector miss it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LobbyInviteAccepted), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same layout and rules as LobbyInviteAccepted, for the joined-successfully delegate.
	/// Assigning here drops every handler already stored.
	/// </summary>
	public unsafe Il2CppSystem.Action LobbyJoinedSuccesfully
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LobbyJoinedSuccesfully);
			return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action>(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LobbyJoinedSuccesfully), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same layout and rules as LobbyInviteAccepted, for the created-successfully delegate.
	/// </summary>
	public unsafe Il2CppSystem.Action LobbyCreatedSuccesfully
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LobbyCreatedSuccesfully);
			return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action>(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LobbyCreatedSuccesfully), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Flag stored inline in the object as a native bool. It holds no reference, so it is read and
	/// written directly with no write barrier.
	/// </summary>
	public unsafe bool mIsPlayingCrossplatform
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mIsPlayingCrossplatform);
			// The byte at the field offset is reinterpreted as a managed bool.
			return *(bool*)fieldAddress;
		}
		set
		{
			// Direct store into object memory. It runs no native setter logic, so anything a
			// native setter would do alongside the store does not happen here.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mIsPlayingCrossplatform);
			*(bool*)fieldAddress = value;
		}
	}

	/// <summary>
	/// String field holding a pending invite. Each get converts the native string into a new
	/// managed string, so two reads give equal but separate objects.
	/// </summary>
	public unsafe string mPendingLobbyInvite
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mPendingLobbyInvite);
			// The slot holds a native string pointer, which is converted to a managed string here.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed value is first converted into a native string, and that pointer is
			// stored through the write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mPendingLobbyInvite), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Reference to the lobby data object currently held. It reads null when the native slot is
	/// zero.
	/// </summary>
	public unsafe LobbyData mCurrentLobbyData
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mCurrentLobbyData);
			// A zero slot gives null; otherwise the pooled wrapper for the stored LobbyData is
			// returned.
			return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<LobbyData>(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mCurrentLobbyData), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// String field read and written directly, in the same way as mPendingLobbyInvite. The
	/// DummyLobbyNameToUse property below goes through native accessor methods instead.
	/// </summary>
	public unsafe string mDummyLobbyNameToUse
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mDummyLobbyNameToUse);
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mDummyLobbyNameToUse), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Factory delegate slot that returns LobbyData. It is stored as a native Func so native code
	/// can invoke it; SetLobbyDataCreationFunc writes it through a native method.
	/// </summary>
	public unsafe Il2CppSystem.Func<LobbyData> mCreateLobbyDataFunc
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mCreateLobbyDataFunc);
			// Zero means no factory has been stored, and the getter returns null.
			return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Func<LobbyData>>(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mCreateLobbyDataFunc), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Runs once before the first use of the type. Every handle used by the wrappers is filled
	/// here, so a failed lookup leaves a zero handle that only shows up when that member is used.
	/// </summary>
	static AbstractPlatformLobby()
	{
		// The class pointer must be stored first, because each field and method lookup below takes
		// it as the owner.
		Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformLobby");
		// Forces the native static initializer to run, so static fields such as Log have been
		// initialized before the first access.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr);
		// Fields are found by their native names, which must match the native class exactly.
		NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "Log");
		NativeFieldInfoPtr_LobbyInviteAccepted = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "LobbyInviteAccepted");
		NativeFieldInfoPtr_LobbyJoinedSuccesfully = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "LobbyJoinedSuccesfully");
		NativeFieldInfoPtr_LobbyCreatedSuccesfully = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "LobbyCreatedSuccesfully");
		NativeFieldInfoPtr_mIsPlayingCrossplatform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "mIsPlayingCrossplatform");
		NativeFieldInfoPtr_mPendingLobbyInvite = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "mPendingLobbyInvite");
		NativeFieldInfoPtr_mCurrentLobbyData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "mCurrentLobbyData");
		NativeFieldInfoPtr_mDummyLobbyNameToUse = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "mDummyLobbyNameToUse");
		NativeFieldInfoPtr_mCreateLobbyDataFunc = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "mCreateLobbyDataFunc");
		// Methods are resolved by metadata token inside this class. Tokens are fixed for the
		// native binary, so they stay valid only while that binary is unchanged.
		NativeMethodInfoPtr_add_LobbyInviteAccepted_Public_add_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663490);
		NativeMethodInfoPtr_remove_LobbyInviteAccepted_Public_rem_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663491);
		NativeMethodInfoPtr_add_LobbyJoinedSuccesfully_Public_add_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663492);
		NativeMethodInfoPtr_remove_LobbyJoinedSuccesfully_Public_rem_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663493);
		NativeMethodInfoPtr_add_LobbyCreatedSuccesfully_Public_add_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663494);
		NativeMethodInfoPtr_remove_LobbyCreatedSuccesfully_Public_rem_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663495);
		NativeMethodInfoPtr_CreateLobby_Public_Abstract_Virtual_New_UniTask_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663496);
		NativeMethodInfoPtr_JoinLobby_Public_Virtual_New_UniTask_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663497);
		NativeMethodInfoPtr_JoinPendingLobbyInvite_Public_Abstract_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663498);
		NativeMethodInfoPtr_ShowInviteFriendInterface_Public_Abstract_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663499);
		NativeMethodInfoPtr_GetOnlineFriends_Public_Abstract_Virtual_New_UniTask_1_Il2CppStructArray_1_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663500);
		NativeMethodInfoPtr_GetAllFriends_Public_Abstract_Virtual_New_UniTask_1_Il2CppStructArray_1_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663501);
		NativeMethodInfoPtr_LeaveLobby_Public_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663502);
		NativeMethodInfoPtr_SetLobbyData_Public_Virtual_New_UniTask_LobbyData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663503);
		NativeMethodInfoPtr_SetLobbyDataPreCreation_Public_Virtual_New_UniTask_LobbyData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663504);
		NativeMethodInfoPtr_FetchLobbyData_Protected_Abstract_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663505);
		NativeMethodInfoPtr_SetPendingLobbyInvite_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663506);
		NativeMethodInfoPtr_ClearPendingLobbyInvite_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663507);
		NativeMethodInfoPtr_CanJoinLobby_Protected_Virtual_New_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663508);
		NativeMethodInfoPtr_JoinedLobby_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663509);
		NativeMethodInfoPtr_CreatedLobby_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663510);
		NativeMethodInfoPtr_get_PendingLobbyInvite_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663511);
		NativeMethodInfoPtr_get_CurrentLobbyData_Public_get_LobbyData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663512);
		NativeMethodInfoPtr_get_CreateSoloLobby_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663513);
		NativeMethodInfoPtr_set_IsCrossPlatform_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663514);
		NativeMethodInfoPtr_SetLobbyDataCreationFunc_Public_Void_Func_1_LobbyData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663515);
		NativeMethodInfoPtr_CreateLobbyData_Public_LobbyData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663516);
		NativeMethodInfoPtr_get_DummyLobbyNameToUse_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663517);
		NativeMethodInfoPtr_set_DummyLobbyNameToUse_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663518);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, 100663519);
	}

	/// <summary>
	/// Subscribes a handler through the native add accessor. A null handler is passed as a zero
	/// pointer.
	/// </summary>
	[SpecialName]
	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 101875, RefRangeEnd = 101877, XrefRangeStart = 101875, XrefRangeEnd = 101877, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void add_LobbyInviteAccepted(Il2CppSystem.Action value)
	{
		// Result unused: the call only checks that this wrapper has a native object before
		// anything else runs.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// One-slot argument array on the stack. il2cpp_runtime_invoke takes arguments as an array
		// of pointers, and reference arguments are passed as their object pointers.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		// Non-virtual call: the resolved method runs as is, with no lookup of an override.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_LobbyInviteAccepted_Public_add_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		// If the native call threw, exc holds the exception object and is rethrown here as a
		// managed exception. The return pointer is ignored because the method returns void.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Unsubscribes through the native remove accessor, using the same calling pattern as
	/// add_LobbyInviteAccepted.
	/// </summary>
	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void remove_LobbyInviteAccepted(Il2CppSystem.Action value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_LobbyInviteAccepted_Public_rem_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Subscribes to the joined-successfully event through the native add accessor.
	/// </summary>
	[SpecialName]
	[CallerCount(7)]
	[CachedScanResults(RefRangeStart = 88999, RefRangeEnd = 89006, XrefRangeStart = 88999, XrefRangeEnd = 89006, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void add_LobbyJoinedSuccesfully(Il2CppSystem.Action value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_LobbyJoinedSuccesfully_Public_add_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Unsubscribes from the joined-successfully event through the native remove accessor.
	/// </summary>
	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void remove_LobbyJoinedSuccesfully(Il2CppSystem.Action value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_LobbyJoinedSuccesfully_Public_rem_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Subscribes to the created-successfully event through the native add accessor.
	/// </summary>
	[SpecialName]
	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 647606, RefRangeEnd = 647608, XrefRangeStart = 647606, XrefRangeEnd = 647608, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void add_LobbyCreatedSuccesfully(Il2CppSystem.Action value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_LobbyCreatedSuccesfully_Public_add_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Unsubscribes from the created-successfully event through the native remove accessor.
	/// </summary>
	[SpecialName]
	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 647611, RefRangeEnd = 647613, XrefRangeStart = 647611, XrefRangeEnd = 647613, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void remove_LobbyCreatedSuccesfully(Il2CppSystem.Action value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_LobbyCreatedSuccesfully_Public_rem_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Starts joining the lobby with the given id, through whichever override the object's runtime
	/// class defines. The id string is converted to a native string first.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709269, XrefRangeEnd = 709271, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual UniTask JoinLobby(string aLobbyId)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.ManagedStringToIl2Cpp(aLobbyId);
		// il2cpp_object_get_virtual_method maps the base method to the override for this object's
		// runtime class, so a subclass's JoinLobby runs instead of the base body.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_JoinLobby_Public_Virtual_New_UniTask_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Value-type results come back from il2cpp_runtime_invoke boxed, so the returned pointer
		// is wrapped as a UniTask. Awaiting it waits on the native task.
		return new UniTask(result);
	}

	/// <summary>
	/// Asks the runtime class's override to join the pending invite. The call returns a task and
	/// takes no arguments.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual UniTask JoinPendingLobbyInvite()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// With no arguments, a null argument array is passed.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_JoinPendingLobbyInvite_Public_Abstract_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask(result);
	}

	/// <summary>
	/// Opens the invite-friend interface through the override of the runtime class and returns its
	/// task.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual UniTask ShowInviteFriendInterface()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ShowInviteFriendInterface_Public_Abstract_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask(result);
	}

	/// <summary>
	/// Returns a task yielding an array of unsigned 64-bit values from the override of the runtime
	/// class.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual UniTask<Il2CppStructArray<ulong>> GetOnlineFriends()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetOnlineFriends_Public_Abstract_Virtual_New_UniTask_1_Il2CppStructArray_1_UInt64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The boxed task result is wrapped as a generic UniTask whose result is a native struct
		// array of ulong.
		return new UniTask<Il2CppStructArray<ulong>>(result);
	}

	/// <summary>
	/// Same pattern as GetOnlineFriends, calling the all-friends override.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual UniTask<Il2CppStructArray<ulong>> GetAllFriends()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetAllFriends_Public_Abstract_Virtual_New_UniTask_1_Il2CppStructArray_1_UInt64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask<Il2CppStructArray<ulong>>(result);
	}

	/// <summary>
	/// Starts leaving the current lobby through the override of the runtime class. Its state while
	/// suspended is exposed by _LeaveLobby_d__21.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709271, XrefRangeEnd = 709273, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual UniTask LeaveLobby()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_LeaveLobby_Public_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask(result);
	}

	/// <summary>
	/// Sends new lobby data through the override of the runtime class. A null aData is passed as a
	/// zero pointer; what the native side does with it is up to that override.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709273, XrefRangeEnd = 709275, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual UniTask SetLobbyData(LobbyData aData)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(aData);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetLobbyData_Public_Virtual_New_UniTask_LobbyData_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask(result);
	}

	/// <summary>
	/// Same calling pattern as SetLobbyData, through a separate native method meant to be used
	/// before the lobby exists.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual UniTask SetLobbyDataPreCreation(LobbyData aData)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(aData);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetLobbyDataPreCreation_Public_Virtual_New_UniTask_LobbyData_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask(result);
	}

	/// <summary>
	/// Triggers the override that fetches lobby data and returns its task. Where the fetched data
	/// ends up is decided by that override.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual UniTask FetchLobbyData()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_FetchLobbyData_Protected_Abstract_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask(result);
	}

	/// <summary>
	/// Stores a pending invite through the native method. The string is converted to a native
	/// string before the call.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709275, XrefRangeEnd = 709282, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void SetPendingLobbyInvite(string aPendingLobbyInvite)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.ManagedStringToIl2Cpp(aPendingLobbyInvite);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetPendingLobbyInvite_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Clears the pending invite through the native method, which takes no arguments.
	/// </summary>
	[CallerCount(0)]
	public unsafe void ClearPendingLobbyInvite()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ClearPendingLobbyInvite_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Asks the override of the runtime class whether the given lobby string may be joined.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709282, XrefRangeEnd = 709286, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe bool CanJoinLobby(string aLobbyStr)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.ManagedStringToIl2Cpp(aLobbyStr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CanJoinLobby_Protected_Virtual_New_Boolean_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A bool result comes back boxed, and il2cpp_object_unbox gives the address of its
		// payload, which is read as a bool.
		return *(bool*)IL2CPP.il2cpp_object_unbox(result);
	}

	/// <summary>
	/// Runs the native JoinedLobby method directly, with no override lookup.
	/// </summary>
	[CallerCount(0)]
	public unsafe void JoinedLobby()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_JoinedLobby_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Runs the native CreatedLobby method directly, with no override lookup.
	/// </summary>
	[CallerCount(0)]
	public unsafe void CreatedLobby()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreatedLobby_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Pending invite read through the native getter method, not through the field offset like
	/// mPendingLobbyInvite.
	/// </summary>
	public unsafe string PendingLobbyInvite
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 5219, RefRangeEnd = 5220, XrefRangeStart = 5219, XrefRangeEnd = 5220, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PendingLobbyInvite_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The returned native string pointer is converted into a managed string.
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	/// <summary>
	/// Current lobby data read through the native getter method rather than the raw field.
	/// </summary>
	public unsafe LobbyData CurrentLobbyData
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 17435, RefRangeEnd = 17436, XrefRangeStart = 17435, XrefRangeEnd = 17436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CurrentLobbyData_Public_get_LobbyData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer from the getter gives null; otherwise the pooled LobbyData wrapper is
			// returned.
			return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<LobbyData>(result);
		}
	}

	/// <summary>
	/// Read-only flag taken from the override of the runtime class, so each platform subclass can
	/// answer differently.
	/// </summary>
	public virtual unsafe bool CreateSoloLobby
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CreateSoloLobby_Public_Abstract_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed bool result is unboxed and read the same way as in CanJoinLobby.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Hands a LobbyData factory to the native method, which may do more than the raw
	/// mCreateLobbyDataFunc setter. Passing null sends a zero pointer.
	/// </summary>
	[CallerCount(87)]
	[CachedScanResults(RefRangeStart = 27077, RefRangeEnd = 27164, XrefRangeStart = 27077, XrefRangeEnd = 27164, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void SetLobbyDataCreationFunc(Il2CppSystem.Func<LobbyData> aFunc)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(aFunc);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetLobbyDataCreationFunc_Public_Void_Func_1_LobbyData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Asks the native side for a new LobbyData, presumably through the stored factory; the result
	/// is null when the native call returns a zero pointer.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709286, XrefRangeEnd = 709292, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe LobbyData CreateLobbyData()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateLobbyData_Public_LobbyData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Null is returned for a zero pointer, so callers must check it before use.
		return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<LobbyData>(result);
	}

	/// <summary>
	/// Name property routed through native getter and setter methods, unlike the direct field
	/// access of mDummyLobbyNameToUse.
	/// </summary>
	public unsafe string DummyLobbyNameToUse
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DummyLobbyNameToUse_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(result);
		}
		// The setter converts the managed string and passes it as the single argument to the
		// native setter.
		[CallerCount(24)]
		[CachedScanResults(RefRangeStart = 27053, RefRangeEnd = 27077, XrefRangeStart = 27053, XrefRangeEnd = 27077, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.ManagedStringToIl2Cpp(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_DummyLobbyNameToUse_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Builds a new native object of this class and then runs its native parameterless constructor
	/// on it. Allocation happens in the chained constructor, so the constructor call below already
	/// has a valid object pointer.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AbstractPlatformLobby()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr))
	{
		// Any exception from the native constructor is rethrown, leaving the managed wrapper
		// around an object that was allocated but not fully constructed.
		IntPtr exc = default(IntPtr);
		// The native constructor is invoked directly on the object that was just allocated.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object. No native constructor runs, so the pointer must refer to an
	/// object that is already built.
	/// </summary>
	public AbstractPlatformLobby(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Managed view of the native async state of JoinLobby. It derives from Il2CppSystem.ValueType
	/// because the native type is a struct, so its fields live in a boxed copy behind the wrapper
	/// pointer.
	/// </summary>
	[ObfuscatedName("Melvara.Porting.AbstractPlatformLobby+<JoinLobby>d__16")]
	public sealed class _JoinLobby_d__16 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Field and method handles of the nested native type, filled by its static constructor.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___1__state;
		private static readonly IntPtr NativeFieldInfoPtr___t__builder;
		private static readonly IntPtr NativeFieldInfoPtr___4__this;
		private static readonly IntPtr NativeFieldInfoPtr___u__1;
		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
		private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		/// <summary>
		/// Integer state of the async method. It is read and written inline at the field offset
		/// with no write barrier, because it holds no reference.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				// Base pointer plus field offset addresses the field inside the boxed struct this
				// wrapper points to.
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				return *(int*)fieldAddress;
			}
			set
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				*(int*)fieldAddress = value;
			}
		}

		/// <summary>
		/// Method builder of the async method. The value is only exposed for reading, and the
		/// builder returned is a separate copy.
		/// </summary>
		public unsafe AsyncUniTaskMethodBuilder __t__builder
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder);
				// il2cpp_value_box copies the struct at the field address into a new box, so
				// changes made through the returned builder never reach the state machine.
				return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldAddress));
			}
		}

		/// <summary>
		/// The lobby object the async method runs on. A zero slot reads as null.
		/// </summary>
		public unsafe AbstractPlatformLobby __4__this
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
				return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLobby>(*(IntPtr*)fieldAddress);
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The write barrier is used even though the owner is a struct, because this
				// wrapper points at a boxed copy on the GC heap.
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Stored awaiter of the task being awaited, returned as a boxed copy in the same way as
		/// the builder.
		/// </summary>
		public unsafe UniTask.Awaiter __u__1
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1);
				// The struct at the field address is copied into a new box; the awaiter inside the
				// state machine is left unchanged.
				return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, fieldAddress));
			}
		}

		/// <summary>
		/// Resolves the nested native type through the outer class pointer, which the outer static
		/// constructor set.
		/// </summary>
		static _JoinLobby_d__16()
		{
			// The nested type is found by its exact native name inside the outer class, so that
			// name must match the native one.
			Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "<JoinLobby>d__16");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr);
			// Field names include angle brackets and must be used exactly as the native runtime
			// defines them.
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr, "<>1__state");
			NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr, "<>t__builder");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr, "<>4__this");
			NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr, "<>u__1");
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr, 100663521);
			NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr, 100663522);
		}

		/// <summary>
		/// Advances the native state machine by one step.
		/// </summary>
		[CallerCount(4)]
		[CachedScanResults(RefRangeStart = 709256, RefRangeEnd = 709260, XrefRangeStart = 709246, XrefRangeEnd = 709256, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The native MoveNext expects a pointer to the struct's data, not to a box header, so
			// the boxed object is unboxed before the call. Because it runs on the box this wrapper
			// points to, a step changes this copy only.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Passes a state machine to the native SetStateMachine method, running it on the unboxed
		/// struct data like MoveNext.
		/// </summary>
		[CallerCount(0)]
		public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing boxed native struct without copying or initializing it.
		/// </summary>
		public _JoinLobby_d__16(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a new boxed instance of the native struct. No constructor runs, so its fields
		/// start at their zero values.
		/// </summary>
		public _JoinLobby_d__16()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_JoinLobby_d__16>.NativeClassPtr))
		{
		}
	}

	/// <summary>
	/// Managed view of the native async state of LeaveLobby. It has the same shape as
	/// _JoinLobby_d__16 but no stored-awaiter field.
	/// </summary>
	[ObfuscatedName("Melvara.Porting.AbstractPlatformLobby+<LeaveLobby>d__21")]
	public sealed class _LeaveLobby_d__21 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Handles filled by this type's static constructor. The MoveNext and SetStateMachine
		/// handles come from this nested type's own tokens.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___1__state;
		private static readonly IntPtr NativeFieldInfoPtr___t__builder;
		private static readonly IntPtr NativeFieldInfoPtr___4__this;
		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
		private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		/// <summary>
		/// Integer async state, read and written inline at its field offset.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				return *(int*)fieldAddress;
			}
			set
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				*(int*)fieldAddress = value;
			}
		}

		/// <summary>
		/// Boxed copy of the method builder. Changes to it do not write back to the state machine.
		/// </summary>
		public unsafe AsyncUniTaskMethodBuilder __t__builder
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder);
				return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldAddress));
			}
		}

		/// <summary>
		/// Owning lobby object; a zero slot reads as null, and writes go through the write barrier.
		/// </summary>
		public unsafe AbstractPlatformLobby __4__this
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
				return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLobby>(*(IntPtr*)fieldAddress);
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Resolves this nested type inside the outer class, then its fields and methods, in the
		/// same order as in _JoinLobby_d__16.
		/// </summary>
		static _LeaveLobby_d__21()
		{
			Il2CppClassPointerStore<_LeaveLobby_d__21>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "<LeaveLobby>d__21");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_LeaveLobby_d__21>.NativeClassPtr);
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_LeaveLobby_d__21>.NativeClassPtr, "<>1__state");
			NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_LeaveLobby_d__21>.NativeClassPtr, "<>t__builder");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_LeaveLobby_d__21>.NativeClassPtr, "<>4__this");
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_LeaveLobby_d__21>.NativeClassPtr, 100663523);
			NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_LeaveLobby_d__21>.NativeClassPtr, 100663524);
		}

		/// <summary>
		/// Runs one step of the native state machine on the unboxed struct data of this wrapper's
		/// box.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 709262, RefRangeEnd = 709264, XrefRangeStart = 709260, XrefRangeEnd = 709262, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Calls the native SetStateMachine on the unboxed struct data.
		/// </summary>
		[CallerCount(0)]
		public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing boxed struct without changing it.
		/// </summary>
		public _LeaveLobby_d__21(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a zero-filled boxed instance of the nested native struct.
		/// </summary>
		public _LeaveLobby_d__21()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_LeaveLobby_d__21>.NativeClassPtr))
		{
		}
	}

	/// <summary>
	/// Managed view of the native async state of SetLobbyData. Besides the usual state, builder and
	/// owner, it keeps the aData argument, so the argument stays reachable while the method is
	/// suspended.
	/// </summary>
	[ObfuscatedName("Melvara.Porting.AbstractPlatformLobby+<SetLobbyData>d__22")]
	public sealed class _SetLobbyData_d__22 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Handles for this nested type, including the aData field, resolved by its static
		/// constructor.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___1__state;
		private static readonly IntPtr NativeFieldInfoPtr___t__builder;
		private static readonly IntPtr NativeFieldInfoPtr___4__this;
		private static readonly IntPtr NativeFieldInfoPtr_aData;
		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
		private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		/// <summary>
		/// Integer async state, stored inline in the boxed struct.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				return *(int*)fieldAddress;
			}
			set
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				*(int*)fieldAddress = value;
			}
		}

		/// <summary>
		/// Boxed copy of the builder, returned for reading only.
		/// </summary>
		public unsafe AsyncUniTaskMethodBuilder __t__builder
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder);
				return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldAddress));
			}
		}

		/// <summary>
		/// Owning lobby object the async method runs on.
		/// </summary>
		public unsafe AbstractPlatformLobby __4__this
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
				return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLobby>(*(IntPtr*)fieldAddress);
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Copy of the LobbyData passed to SetLobbyData, kept in the state machine. Writes go
		/// through the write barrier because it is a reference.
		/// </summary>
		public unsafe LobbyData aData
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aData);
				return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<LobbyData>(*(IntPtr*)fieldAddress);
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aData), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Resolves the nested type, then its four fields and two methods.
		/// </summary>
		static _SetLobbyData_d__22()
		{
			Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "<SetLobbyData>d__22");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr);
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr, "<>1__state");
			NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr, "<>t__builder");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr, "<>4__this");
			NativeFieldInfoPtr_aData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr, "aData");
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr, 100663525);
			NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr, 100663526);
		}

		/// <summary>
		/// Runs one step of the native SetLobbyData state machine on the unboxed data.
		/// </summary>
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 709266, RefRangeEnd = 709269, XrefRangeStart = 709264, XrefRangeEnd = 709266, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Calls the native SetStateMachine on the unboxed struct data.
		/// </summary>
		[CallerCount(0)]
		public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing boxed struct pointer.
		/// </summary>
		public _SetLobbyData_d__22(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a new zero-filled boxed struct of this nested type.
		/// </summary>
		public _SetLobbyData_d__22()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_SetLobbyData_d__22>.NativeClassPtr))
		{
		}
	}

	/// <summary>
	/// Managed view of the native async state of SetLobbyDataPreCreation. Its fields match
	/// _SetLobbyData_d__22, including the kept aData argument, but its handles belong to this
	/// separate nested type.
	/// </summary>
	[ObfuscatedName("Melvara.Porting.AbstractPlatformLobby+<SetLobbyDataPreCreation>d__23")]
	public sealed class _SetLobbyDataPreCreation_d__23 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Handles resolved by this type's own static constructor. Handles from _SetLobbyData_d__22
		/// must not be reused here, because field offsets belong to each type.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___1__state;
		private static readonly IntPtr NativeFieldInfoPtr___t__builder;
		private static readonly IntPtr NativeFieldInfoPtr___4__this;
		private static readonly IntPtr NativeFieldInfoPtr_aData;
		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
		private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		/// <summary>
		/// Integer async state, read and written inline.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				return *(int*)fieldAddress;
			}
			set
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				*(int*)fieldAddress = value;
			}
		}

		/// <summary>
		/// Builder returned as a boxed copy; changes to it stay with the copy.
		/// </summary>
		public unsafe AsyncUniTaskMethodBuilder __t__builder
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder);
				return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldAddress));
			}
		}

		/// <summary>
		/// Owning lobby object; a zero slot reads as null.
		/// </summary>
		public unsafe AbstractPlatformLobby __4__this
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
				return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLobby>(*(IntPtr*)fieldAddress);
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// LobbyData argument kept in this state machine while it runs.
		/// </summary>
		public unsafe LobbyData aData
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aData);
				return (*(IntPtr*)fieldAddress == IntPtr.Zero) ? null : Il2CppObjectPool.Get<LobbyData>(*(IntPtr*)fieldAddress);
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aData), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Resolves this nested type by its native name and fills its field and method handles.
		/// </summary>
		static _SetLobbyDataPreCreation_d__23()
		{
			Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformLobby>.NativeClassPtr, "<SetLobbyDataPreCreation>d__23");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr);
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr, "<>1__state");
			NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr, "<>t__builder");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr, "<>4__this");
			NativeFieldInfoPtr_aData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr, "aData");
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr, 100663527);
			NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr, 100663528);
		}

		/// <summary>
		/// Runs one step of the native state machine on the unboxed struct data.
		/// </summary>
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 709266, RefRangeEnd = 709269, XrefRangeStart = 709266, XrefRangeEnd = 709269, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Calls the native SetStateMachine with the given machine pointer.
		/// </summary>
		[CallerCount(0)]
		public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing boxed struct without initializing it.
		/// </summary>
		public _SetLobbyDataPreCreation_d__23(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a zero-filled boxed instance; no native constructor runs.
		/// </summary>
		public _SetLobbyDataPreCreation_d__23()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_SetLobbyDataPreCreation_d__23>.NativeClassPtr))
		{
		}
	}
}
