/*
 * Exposes a native platform-users object to managed code by reading and writing its fields at
 * runtime-reported offsets and invoking its methods through runtime method handles. The static
 * constructor must finish first: it resolves the native class and then every field and method
 * handle that the members below read. Each call packs arguments into a pointer array, invokes the
 * native method, turns any native exception into a managed throw, and converts the raw result.
 * Overridable members look up the concrete method on the object before invoking, so overrides in
 * native subclasses run. The nested type exposes the native state machine behind the asynchronous
 * logout dispatch.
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

namespace Melvara.Porting;

/// <summary>
/// A managed proxy around a native object pointer held by the base class; the proxy holds no state
/// of its own, so every read and write goes to native memory.
/// </summary>
public class AbstractPlatformUsers : AbstractPlatformLogic
{
	/// <summary>
	/// Field handles; the static constructor fills them, and the accessors pass them to
	/// il2cpp_field_get_offset to find where each field sits inside the native object.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_UserLoggedOut;

	private static readonly IntPtr NativeFieldInfoPtr_mShouldWatchForUserChange;

	/// <summary>
	/// Method handles, looked up once by token in the static constructor and passed to
	/// il2cpp_runtime_invoke by the wrappers below.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_add_UserLoggedOut_Public_add_Void_Func_1_UniTask_0;

	private static readonly IntPtr NativeMethodInfoPtr_remove_UserLoggedOut_Public_rem_Void_Func_1_UniTask_0;

	private static readonly IntPtr NativeMethodInfoPtr_FetchMainUser_Public_Abstract_Virtual_New_UniTask_EUserFetchingType_0;

	private static readonly IntPtr NativeMethodInfoPtr_RevokeMainUser_Public_Abstract_Virtual_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MainUserName_Public_Abstract_Virtual_New_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_UserId_Public_Abstract_Virtual_New_get_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_HasUser_Public_Abstract_Virtual_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetAuth_Public_Abstract_Virtual_New_UniTask_1_BaseAuthValues_Boolean_CancellationToken_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_CleanupAuth_Public_Abstract_Virtual_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_DispatchLogout_Protected_UniTask_0;

	private static readonly IntPtr NativeMethodInfoPtr_HasCrossplayPrivilege_Public_Virtual_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_RefreshPriviledges_Public_Virtual_New_UniTask_0;

	private static readonly IntPtr NativeMethodInfoPtr_HasUGCPriviledges_Public_Virtual_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ShouldWatchForUserChange_Public_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LocalPlatformType_Public_Abstract_Virtual_New_get_AuthTypes_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	/// <summary>
	/// The delegate stored in the native field that the add and remove accessors below act on; the
	/// getter maps a null native reference to a managed null.
	/// </summary>
	public unsafe Il2CppSystem.Func<UniTask> UserLoggedOut
	{
		get
		{
			// Field address is the object's native base pointer plus the field offset reported by
			// the runtime.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UserLoggedOut);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			Il2CppSystem.Func<UniTask> result;
			// A zero pointer means no handlers are attached, so no wrapper is created.
			if (fieldValue == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// The pool returns a managed wrapper for the native delegate pointer rather than
				// copying the delegate.
				result = Il2CppObjectPool.Get<Il2CppSystem.Func<UniTask>>(fieldValue);
			}
			return result;
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the write barrier so the garbage collector learns about the
			// new reference; a plain pointer write could let it miss the delegate.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UserLoggedOut), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Native bool stored as a single byte inside the object.
	/// </summary>
	public unsafe bool mShouldWatchForUserChange
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mShouldWatchForUserChange);
			// Any nonzero byte reads as true; for example, a stored 2 returns true.
			return *(byte*)fieldAddress != 0;
		}
		// Writes exactly 1 for true and 0 for false.
		set
		{
			*(byte*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mShouldWatchForUserChange)) = (byte)(value ? 1 : 0);
		}
	}

	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709076, XrefRangeEnd = 709082, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void add_UserLoggedOut(Il2CppSystem.Func<UniTask> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// One-slot argument array on the stack holding the native pointer of the handler.
		void** args = stackalloc void*[1];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_UserLoggedOut_Public_add_Void_Func_1_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		// If the native call set exc, this throws it as a managed exception; otherwise execution
		// continues.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709082, XrefRangeEnd = 709085, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void remove_UserLoggedOut(Il2CppSystem.Func<UniTask> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** args = stackalloc void*[1];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_UserLoggedOut_Public_rem_Void_Func_1_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public virtual unsafe void RevokeMainUser()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_RevokeMainUser_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Result comes back as a native string pointer and is converted into a managed string after
	/// the exception check.
	/// </summary>
	public virtual unsafe string MainUserName
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_MainUserName_Public_Abstract_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	/// <summary>
	/// The native method returns the 64-bit ID boxed; the getter reads the value out of the box.
	/// </summary>
	public virtual unsafe ulong UserId
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_UserId_Public_Abstract_Virtual_New_get_UInt64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(ulong*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Reads the boxed result as one byte, treating any nonzero value as true.
	/// </summary>
	public virtual unsafe bool HasUser
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_HasUser_Public_Abstract_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(byte*)IL2CPP.il2cpp_object_unbox(result) != 0;
		}
	}

	[CallerCount(0)]
	public virtual unsafe void CleanupAuth()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CleanupAuth_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709085, XrefRangeEnd = 709087, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe UniTask DispatchLogout()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DispatchLogout_Protected_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask(result);
	}

	[CallerCount(5)]
	[CachedScanResults(RefRangeStart = 48531, RefRangeEnd = 48536, XrefRangeStart = 48531, XrefRangeEnd = 48536, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe bool HasCrossplayPrivilege()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_HasCrossplayPrivilege_Public_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(byte*)IL2CPP.il2cpp_object_unbox(result) != 0;
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709087, XrefRangeEnd = 709090, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe UniTask RefreshPriviledges()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_RefreshPriviledges_Public_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new UniTask(result);
	}

	[CallerCount(5)]
	[CachedScanResults(RefRangeStart = 48531, RefRangeEnd = 48536, XrefRangeStart = 48531, XrefRangeEnd = 48536, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe bool HasUGCPriviledges()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_HasUGCPriviledges_Public_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(byte*)IL2CPP.il2cpp_object_unbox(result) != 0;
	}

	/// <summary>
	/// The native result is a boxed AuthTypes value, reinterpreted directly from the unboxed
	/// memory.
	/// </summary>
	public virtual unsafe AuthTypes LocalPlatformType
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_LocalPlatformType_Public_Abstract_Virtual_New_get_AuthTypes_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(AuthTypes*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AbstractPlatformUsers()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// Until this native constructor call returns, the object's native fields hold their
		// default values.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Order matters: the class pointer must be stored before any field or method handle is looked
	/// up against it.
	/// </summary>
	static AbstractPlatformUsers()
	{
		Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformUsers");
		// Runs the native class's static initialisation before any member is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr);
		NativeFieldInfoPtr_UserLoggedOut = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, "UserLoggedOut");
		NativeFieldInfoPtr_mShouldWatchForUserChange = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, "mShouldWatchForUserChange");
		NativeMethodInfoPtr_add_UserLoggedOut_Public_add_Void_Func_1_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663446);
		NativeMethodInfoPtr_remove_UserLoggedOut_Public_rem_Void_Func_1_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663447);
		NativeMethodInfoPtr_FetchMainUser_Public_Abstract_Virtual_New_UniTask_EUserFetchingType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663448);
		NativeMethodInfoPtr_RevokeMainUser_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663449);
		NativeMethodInfoPtr_get_MainUserName_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663450);
		NativeMethodInfoPtr_get_UserId_Public_Abstract_Virtual_New_get_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663451);
		NativeMethodInfoPtr_get_HasUser_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663452);
		NativeMethodInfoPtr_GetAuth_Public_Abstract_Virtual_New_UniTask_1_BaseAuthValues_Boolean_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663453);
		NativeMethodInfoPtr_CleanupAuth_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663454);
		NativeMethodInfoPtr_DispatchLogout_Protected_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663455);
		NativeMethodInfoPtr_HasCrossplayPrivilege_Public_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663456);
		NativeMethodInfoPtr_RefreshPriviledges_Public_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663457);
		NativeMethodInfoPtr_HasUGCPriviledges_Public_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663458);
		NativeMethodInfoPtr_set_ShouldWatchForUserChange_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663459);
		NativeMethodInfoPtr_get_LocalPlatformType_Public_Abstract_Virtual_New_get_AuthTypes_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663460);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, 100663461);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor.
	/// </summary>
	public AbstractPlatformUsers(IntPtr pointer)
		: base(pointer)
	{
	}

	[ObfuscatedName("Melvara.Porting.AbstractPlatformUsers+<DispatchLogout>d__14")]
	public sealed class _DispatchLogout_d__14 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Field handles for the state counter, the method builder, the owning object and the
		/// pending awaiter.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___1__state;

		private static readonly IntPtr NativeFieldInfoPtr___t__builder;

		private static readonly IntPtr NativeFieldInfoPtr___4__this;

		private static readonly IntPtr NativeFieldInfoPtr___u__1;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		/// <summary>
		/// Integer state of the state machine, read and written in place in native memory.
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
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
			}
		}

		/// <summary>
		/// No setter is shown; the getter boxes the builder bytes found at the field's offset and
		/// wraps that boxed object.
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
		/// Back-reference to the owning object; zero maps to null, and writes go through the write
		/// barrier.
		/// </summary>
		public unsafe AbstractPlatformUsers __4__this
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
				IntPtr fieldValue = *(IntPtr*)fieldAddress;
				AbstractPlatformUsers result;
				if (fieldValue == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<AbstractPlatformUsers>(fieldValue);
				}
				return result;
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Read-only wrapper around the pending awaiter, boxed from the field's memory the same way
		/// as the builder.
		/// </summary>
		public unsafe UniTask.Awaiter __u__1
		{
			get
			{
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1);
				return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, fieldAddress));
			}
		}

		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 709074, RefRangeEnd = 709076, XrefRangeStart = 709063, XrefRangeEnd = 709074, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// Native methods of a value type expect a pointer to its raw data, so the boxed object
			// is unboxed before invoking.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** args = stackalloc void*[1];
			*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing boxed native instance.
		/// </summary>
		public _DispatchLogout_d__14(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a new boxed native instance without invoking any native constructor.
		/// </summary>
		public _DispatchLogout_d__14()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr))
		{
		}

		static _DispatchLogout_d__14()
		{
			// Located as a nested type of the outer class, so the outer static constructor's class
			// pointer must already be set.
			Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformUsers>.NativeClassPtr, "<DispatchLogout>d__14");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr);
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr, "<>1__state");
			NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr, "<>t__builder");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr, "<>4__this");
			NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr, "<>u__1");
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr, 100663462);
			NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_DispatchLogout_d__14>.NativeClassPtr, 100663463);
		}
	}
}
