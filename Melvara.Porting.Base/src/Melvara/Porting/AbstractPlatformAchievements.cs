/*
 * Lets managed code drive an achievements object that lives in the native game runtime. Each
 * property reads or writes a native field at an offset, or as a static value, through a handle
 * looked up once. The methods forward to native methods through il2cpp_runtime_invoke and rethrow
 * any native exception as a managed one. The static constructor resolves the class, field and
 * method handles, and the C# runtime runs it before any member is used. UnlockAchievement,
 * AsyncFetchAchievements and IsAchievementUnlocked first look up the override for the object's
 * runtime class. The event accessors, the constructor and ClearCachedAchievements invoke their
 * handle directly. Two nested wrappers expose a native holder of static delegates and the state of
 * the fetch operation.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Melvara.Porting
{
	/// <summary>
	/// Each instance is bound to one native object, whose pointer is handed to base(pointer) and
	/// fetched again by every member that touches native memory.
	/// </summary>
	public class AbstractPlatformAchievements : AbstractPlatformLogic
	{
		/// <summary>
		/// Shared by all instances because it is a native static field: the getter copies the
		/// stored pointer into a local with il2cpp_field_static_get_value, maps zero to null, and
		/// otherwise returns a pooled managed wrapper for that native object.
		/// </summary>
		public static unsafe global::Melvara.Porting.Logs.PlatformLog Log
		{
			get
			{
				global::System.IntPtr fieldValue;
				IL2CPP.il2cpp_field_static_get_value(AbstractPlatformAchievements.NativeFieldInfoPtr_Log, &fieldValue);
				global::Melvara.Porting.Logs.PlatformLog result;
				if (fieldValue == global::System.IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<global::Melvara.Porting.Logs.PlatformLog>(fieldValue);
				}
				return result;
			}
			set
			{
				// Stores the native pointer of the given wrapper; passing null stores a zero
				// pointer, which the getter then reports as null.
				IL2CPP.il2cpp_field_static_set_value(AbstractPlatformAchievements.NativeFieldInfoPtr_Log, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
		
		
		/// <summary>
		/// Raw access to the delegate field behind the unlock event, whose listeners take a ulong
		/// and the achievement.
		/// </summary>
		public unsafe global::Il2CppSystem.Action<ulong, global::Melvara.Porting.EPlatformAchievement> OnAchievementUnlocked
		{
			get
			{
				// The field's address is this object's native pointer plus the offset the runtime
				// reports for the field; the value stored there is itself a pointer, zero when the
				// field is unset.
				global::System.IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.NativeFieldInfoPtr_OnAchievementUnlocked);
				global::System.IntPtr fieldValue = *(global::System.IntPtr*)fieldAddress;
				global::Il2CppSystem.Action<ulong, global::Melvara.Porting.EPlatformAchievement> result;
				if (fieldValue == global::System.IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<global::Il2CppSystem.Action<ulong, global::Melvara.Porting.EPlatformAchievement>>(fieldValue);
				}
				return result;
			}
			set
			{
				// Assigning here replaces whatever delegate the field holds, unlike
				// add_OnAchievementUnlocked and remove_OnAchievementUnlocked below, which go
				// through the native event accessors.
				global::System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through il2cpp_gc_wbarrier_set_field so the garbage collector's
				// write barrier records the new reference; a raw pointer write could let the
				// collector miss it and free a delegate still in use.
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.NativeFieldInfoPtr_OnAchievementUnlocked), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
		
		
		/// <summary>
		/// A plain boolean read and written in place at this object's field offset, with no wrapper
		/// object involved.
		/// </summary>
		public unsafe bool mAchievementProgressLocked
		{
			get
			{
				global::System.IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.NativeFieldInfoPtr_mAchievementProgressLocked);
				return *(bool*)fieldAddress;
			}
			// No write barrier is needed because a bool holds no object reference.
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.NativeFieldInfoPtr_mAchievementProgressLocked)) = value;
			}
		}
		
		
		/// <summary>
		/// A native list of achievements held by this object; the getter returns null when the
		/// native field is zero, so callers must check before using it.
		/// </summary>
		public unsafe global::Il2CppSystem.Collections.Generic.List<global::Melvara.Porting.EPlatformAchievement> mUnlockedAchievements
		{
			get
			{
				global::System.IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.NativeFieldInfoPtr_mUnlockedAchievements);
				global::System.IntPtr fieldValue = *(global::System.IntPtr*)fieldAddress;
				global::Il2CppSystem.Collections.Generic.List<global::Melvara.Porting.EPlatformAchievement> result;
				if (fieldValue == global::System.IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.List<global::Melvara.Porting.EPlatformAchievement>>(fieldValue);
				}
				return result;
			}
			set
			{
				global::System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Same barrier-protected store as the event field; assigning null leaves the field
				// zero, so later reads return null.
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.NativeFieldInfoPtr_mUnlockedAchievements), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
		
		
		/// <summary>
		/// Forwards to the native add accessor, so the handler joins any already attached instead
		/// of replacing them as the property setter does.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708526, XrefRangeEnd = 708532, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void add_OnAchievementUnlocked(global::Il2CppSystem.Action<ulong, global::Melvara.Porting.EPlatformAchievement> value)
		{
			// Called only for its check on this wrapper; the result is discarded and the pointer
			// is fetched again for the invoke.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc = default;
			// A one-slot argument array on the stack holds the delegate's native pointer, the
			// layout il2cpp_runtime_invoke takes for a single reference argument.
			global::System.IntPtr* args = stackalloc global::System.IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(AbstractPlatformAchievements.NativeMethodInfoPtr_add_OnAchievementUnlocked_Public_add_Void_Action_2_UInt64_EPlatformAchievement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			// If the native call threw, ex holds its exception object and this rethrows it as a
			// managed exception; when ex stays zero nothing happens.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
		
		
		/// <summary>
		/// Mirror of add_OnAchievementUnlocked that detaches the given handler through the native
		/// remove accessor, using the same one-argument layout and exception check.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708532, XrefRangeEnd = 708535, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void remove_OnAchievementUnlocked(global::Il2CppSystem.Action<ulong, global::Melvara.Porting.EPlatformAchievement> value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc = default;
			global::System.IntPtr* args = stackalloc global::System.IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(AbstractPlatformAchievements.NativeMethodInfoPtr_remove_OnAchievementUnlocked_Public_rem_Void_Action_2_UInt64_EPlatformAchievement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
		
		
		/// <summary>
		/// Wraps an existing native object without running any native constructor, so its fields
		/// keep whatever values that object already has.
		/// </summary>
		public AbstractPlatformAchievements(global::System.IntPtr pointer) : base(pointer)
		{
		}
		
		
		/// <summary>
		/// Construction takes two steps: il2cpp_object_new only allocates the native object, and
		/// the invoke below runs the native constructor on it before the wrapper is handed back.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708535, XrefRangeEnd = 708540, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe AbstractPlatformAchievements() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr))
		{
			global::System.IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(AbstractPlatformAchievements.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
		
		
		/// <summary>
		/// Resolves the override for this object's runtime class with
		/// il2cpp_object_get_virtual_method before invoking, so a platform subclass's native
		/// implementation handles the unlock.
		/// </summary>
		[CallerCount(0)]
		public virtual unsafe global::Cysharp.Threading.Tasks.UniTask UnlockAchievement(global::Melvara.Porting.EPlatformAchievement aAchievement)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc = default;
			global::System.IntPtr* args = stackalloc global::System.IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(aAchievement);
			global::System.IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformAchievements.NativeMethodInfoPtr_UnlockAchievement_Public_Abstract_Virtual_New_UniTask_EPlatformAchievement_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The invoke returns the native task object, which is wrapped so callers can await it;
			// the unlock may still be in progress when this method returns.
			return new global::Cysharp.Threading.Tasks.UniTask(returnValue);
		}
		
		
		/// <summary>
		/// Dispatches virtually like UnlockAchievement but takes no arguments, so null is passed in
		/// place of an argument array.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708540, XrefRangeEnd = 708542, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual unsafe global::Cysharp.Threading.Tasks.UniTask AsyncFetchAchievements()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc = default;
			global::System.IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformAchievements.NativeMethodInfoPtr_AsyncFetchAchievements_Public_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Returns the native task wrapped as a UniTask; callers should await it before relying
			// on the fetched state.
			return new global::Cysharp.Threading.Tasks.UniTask(returnValue);
		}
		
		
		/// <summary>
		/// Resolves the virtual override first, then reads the answer from the result the runtime
		/// hands back.
		/// </summary>
		[CallerCount(0)]
		public virtual unsafe bool IsAchievementUnlocked(global::Melvara.Porting.EPlatformAchievement aAchievement)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc = default;
			global::System.IntPtr* args = stackalloc global::System.IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(aAchievement);
			global::System.IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformAchievements.NativeMethodInfoPtr_IsAchievementUnlocked_Public_Virtual_New_Boolean_EPlatformAchievement_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The runtime returns value-type results boxed, so il2cpp_object_unbox gives the
			// address of the stored bool, which is read directly.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
		
		
		/// <summary>
		/// Invokes its handle directly with no virtual lookup and no arguments, then rethrows any
		/// native exception.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void ClearCachedAchievements()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(AbstractPlatformAchievements.NativeMethodInfoPtr_ClearCachedAchievements_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
		
		
		/// <summary>
		/// Field handles resolved by name in the static constructor; the accessors turn them into
		/// offsets or static reads on every access rather than caching the offsets.
		/// </summary>
		private static readonly global::System.IntPtr NativeFieldInfoPtr_Log;
		
		
		private static readonly global::System.IntPtr NativeFieldInfoPtr_OnAchievementUnlocked;
		
		
		private static readonly global::System.IntPtr NativeFieldInfoPtr_mAchievementProgressLocked;
		
		
		private static readonly global::System.IntPtr NativeFieldInfoPtr_mUnlockedAchievements;
		
		
		/// <summary>
		/// Method handles resolved in the static constructor and passed to il2cpp_runtime_invoke;
		/// for the virtual methods, the handle is first narrowed to the object's override.
		/// </summary>
		private static readonly global::System.IntPtr NativeMethodInfoPtr_add_OnAchievementUnlocked_Public_add_Void_Action_2_UInt64_EPlatformAchievement_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_remove_OnAchievementUnlocked_Public_rem_Void_Action_2_UInt64_EPlatformAchievement_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_UnlockAchievement_Public_Abstract_Virtual_New_UniTask_EPlatformAchievement_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_SetAchievementProgress_Public_Abstract_Virtual_New_UniTask_EPlatformAchievement_Int32_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_AsyncFetchAchievements_Public_Virtual_New_UniTask_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_IsAchievementUnlocked_Public_Virtual_New_Boolean_EPlatformAchievement_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_ClearCachedAchievements_Public_Void_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_GetAchievementById_Public_EPlatformAchievement_Int32_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_SendUnlockedAchievementEvent_Protected_Void_UInt64_EPlatformAchievement_0;
		
		
		private static readonly global::System.IntPtr NativeMethodInfoPtr_SetAchievementProgressionLock_Public_Void_Boolean_0;
		
		
		/// <summary>
		/// Wraps a native nested class that holds a shared instance and a cached predicate over an
		/// achievement and an int, both in static fields.
		/// </summary>
		[ObfuscatedName("Melvara.Porting.AbstractPlatformAchievements+<>c")]
		[Serializable]
		public sealed class LambdaCache : global::Il2CppSystem.Object
		{
			/// <summary>
			/// Allocates the native object and runs its native constructor, in the same two steps
			/// as the outer class.
			/// </summary>
			[CallerCount(0)]
			public unsafe LambdaCache() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformAchievements.LambdaCache>.NativeClassPtr))
			{
				global::System.IntPtr exc = default;
				IL2CPP.il2cpp_runtime_invoke(AbstractPlatformAchievements.LambdaCache.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
			
			
			/// <summary>
			/// Wraps an existing native object without running any native constructor.
			/// </summary>
			public LambdaCache(global::System.IntPtr pointer) : base(pointer)
			{
			}
			
			
			/// <summary>
			/// The nested class is found by name under the outer class's pointer, so that pointer
			/// must already be set; class init then runs so the static fields are ready before the
			/// properties below read them.
			/// </summary>
			static LambdaCache()
			{
				Il2CppClassPointerStore<AbstractPlatformAchievements.LambdaCache>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, "<>c");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformAchievements.LambdaCache>.NativeClassPtr);
				AbstractPlatformAchievements.LambdaCache.NativeFieldInfoPtr_Instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformAchievements.LambdaCache>.NativeClassPtr, "<>9");
				AbstractPlatformAchievements.LambdaCache.NativeFieldInfoPtr_GetAchievementByIdFilter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformAchievements.LambdaCache>.NativeClassPtr, "<>9__12_0");
				AbstractPlatformAchievements.LambdaCache.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements.LambdaCache>.NativeClassPtr, 100663337);
				AbstractPlatformAchievements.LambdaCache.NativeMethodInfoPtr_GetAchievementByIdFilter_Internal_Boolean_EPlatformAchievement_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements.LambdaCache>.NativeClassPtr, 100663338);
			}
			
			/// <summary>
			/// Static field read like Log: a zero pointer maps to null, otherwise a pooled wrapper
			/// is returned.
			/// </summary>
			public static unsafe global::Melvara.Porting.AbstractPlatformAchievements.LambdaCache Instance
			{
				get
				{
					global::System.IntPtr fieldValue;
					IL2CPP.il2cpp_field_static_get_value(AbstractPlatformAchievements.LambdaCache.NativeFieldInfoPtr_Instance, &fieldValue);
					global::Melvara.Porting.AbstractPlatformAchievements.LambdaCache result;
					if (fieldValue == global::System.IntPtr.Zero)
					{
						result = null;
					}
					else
					{
						result = Il2CppObjectPool.Get<global::Melvara.Porting.AbstractPlatformAchievements.LambdaCache>(fieldValue);
					}
					return result;
				}
				set
				{
					IL2CPP.il2cpp_field_static_set_value(AbstractPlatformAchievements.LambdaCache.NativeFieldInfoPtr_Instance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}
			
			/// <summary>
			/// The getter returns null whenever the native field is zero, so callers must check
			/// before invoking the predicate.
			/// </summary>
			public static unsafe global::Il2CppSystem.Func<global::Melvara.Porting.EPlatformAchievement, int, bool> GetAchievementByIdFilter
			{
				get
				{
					global::System.IntPtr fieldValue;
					IL2CPP.il2cpp_field_static_get_value(AbstractPlatformAchievements.LambdaCache.NativeFieldInfoPtr_GetAchievementByIdFilter, &fieldValue);
					global::Il2CppSystem.Func<global::Melvara.Porting.EPlatformAchievement, int, bool> result;
					if (fieldValue == global::System.IntPtr.Zero)
					{
						result = null;
					}
					else
					{
						result = Il2CppObjectPool.Get<global::Il2CppSystem.Func<global::Melvara.Porting.EPlatformAchievement, int, bool>>(fieldValue);
					}
					return result;
				}
				set
				{
					IL2CPP.il2cpp_field_static_set_value(AbstractPlatformAchievements.LambdaCache.NativeFieldInfoPtr_GetAchievementByIdFilter, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}
			
			
			private static readonly global::System.IntPtr NativeFieldInfoPtr_Instance;
			
			
			private static readonly global::System.IntPtr NativeFieldInfoPtr_GetAchievementByIdFilter;
			
			
			private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
			
			
			private static readonly global::System.IntPtr NativeMethodInfoPtr_GetAchievementByIdFilter_Internal_Boolean_EPlatformAchievement_Int32_0;
		}
		
		/// <summary>
		/// Exposes the native value type that carries the state of AsyncFetchAchievements: its
		/// state number, its UniTask builder and the two methods that drive it.
		/// </summary>
		[ObfuscatedName("Melvara.Porting.AbstractPlatformAchievements+<AsyncFetchAchievements>d__9")]
		public sealed class AsyncFetchAchievementsStateMachine : global::Il2CppSystem.ValueType
		{
			/// <summary>
			/// Resolved the same way as the other nested class, by name under the outer class
			/// pointer, with class init run before field and method handles are looked up.
			/// </summary>
			static AsyncFetchAchievementsStateMachine()
			{
				Il2CppClassPointerStore<AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, "<AsyncFetchAchievements>d__9");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine>.NativeClassPtr);
				AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeFieldInfoPtr_State = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine>.NativeClassPtr, "<>1__state");
				AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeFieldInfoPtr_Builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine>.NativeClassPtr, "<>t__builder");
				AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine>.NativeClassPtr, 100663339);
				AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine>.NativeClassPtr, 100663340);
			}
			
			
			/// <summary>
			/// Advances the native state machine by one step.
			/// </summary>
			[CallerCount(2)]
			[CachedScanResults(RefRangeStart = 708524, RefRangeEnd = 708526, XrefRangeStart = 708522, XrefRangeEnd = 708524, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe void MoveNext()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				global::System.IntPtr exc = default;
				// Value-type instance methods take a pointer to the unboxed data rather than to
				// the box, so il2cpp_object_unbox is applied to this wrapper's pointer; the step
				// therefore changes the data inside this box.
				IL2CPP.il2cpp_runtime_invoke(AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
			
			
			/// <summary>
			/// Hands the given state machine's native pointer to the native method in a one-slot
			/// argument array, again against the unboxed data.
			/// </summary>
			[CallerCount(0)]
			public unsafe void SetStateMachine(global::Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				global::System.IntPtr exc = default;
				global::System.IntPtr* args = stackalloc global::System.IntPtr[1];
				*args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
				IL2CPP.il2cpp_runtime_invoke(AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
			
			
			/// <summary>
			/// Wraps an existing boxed native value without copying or constructing anything.
			/// </summary>
			public AsyncFetchAchievementsStateMachine(global::System.IntPtr pointer) : base(pointer)
			{
			}
			
			
			/// <summary>
			/// Allocates a new native box of the value type; no native constructor is invoked.
			/// </summary>
			public AsyncFetchAchievementsStateMachine() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine>.NativeClassPtr))
			{
			}
			
			
			/// <summary>
			/// Read and written in place inside the boxed data at the field's offset, so changes
			/// affect this box only.
			/// </summary>
			public unsafe int State
			{
				get
				{
					global::System.IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeFieldInfoPtr_State);
					return *(int*)fieldAddress;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeFieldInfoPtr_State)) = value;
				}
			}
			
			public unsafe global::Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder Builder
			{
				get
				{
					global::System.IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformAchievements.AsyncFetchAchievementsStateMachine.NativeFieldInfoPtr_Builder);
					// il2cpp_value_box copies the builder's bytes into a new box, so the returned
					// builder is a snapshot: changes to it do not reach this state machine, and
					// there is no setter to write one back.
					return new global::Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldAddress));
				}
			}
			
			
			private static readonly global::System.IntPtr NativeFieldInfoPtr_State;
			
			private static readonly global::System.IntPtr NativeFieldInfoPtr_Builder;
			
			private static readonly global::System.IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
			
			private static readonly global::System.IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
		}

		/// <summary>
		/// Runs before any member of the class is used, which every accessor depends on because
		/// each reads the handles set here.
		/// </summary>
		static AbstractPlatformAchievements()
		{
			// Looks the class up by assembly, namespace and name; every field and method lookup
			// below, and both nested class lookups, are made against this pointer.
			Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformAchievements");
			// Initialises the native class so its static fields, including the one behind Log, are
			// ready before the first read.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr);
			// Field handles are found by name, so each string must match the native field the
			// matching property reads.
			AbstractPlatformAchievements.NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, "Log");
			AbstractPlatformAchievements.NativeFieldInfoPtr_OnAchievementUnlocked = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, "OnAchievementUnlocked");
			AbstractPlatformAchievements.NativeFieldInfoPtr_mAchievementProgressLocked = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, "mAchievementProgressLocked");
			AbstractPlatformAchievements.NativeFieldInfoPtr_mUnlockedAchievements = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, "mUnlockedAchievements");
			// Method handles are found by token rather than by name, so each token must belong to
			// the native method that the wrapper using that handle forwards to.
			AbstractPlatformAchievements.NativeMethodInfoPtr_add_OnAchievementUnlocked_Public_add_Void_Action_2_UInt64_EPlatformAchievement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663324);
			AbstractPlatformAchievements.NativeMethodInfoPtr_remove_OnAchievementUnlocked_Public_rem_Void_Action_2_UInt64_EPlatformAchievement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663325);
			AbstractPlatformAchievements.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663326);
			AbstractPlatformAchievements.NativeMethodInfoPtr_UnlockAchievement_Public_Abstract_Virtual_New_UniTask_EPlatformAchievement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663327);
			AbstractPlatformAchievements.NativeMethodInfoPtr_SetAchievementProgress_Public_Abstract_Virtual_New_UniTask_EPlatformAchievement_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663328);
			AbstractPlatformAchievements.NativeMethodInfoPtr_AsyncFetchAchievements_Public_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663329);
			AbstractPlatformAchievements.NativeMethodInfoPtr_IsAchievementUnlocked_Public_Virtual_New_Boolean_EPlatformAchievement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663330);
			AbstractPlatformAchievements.NativeMethodInfoPtr_ClearCachedAchievements_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663331);
			AbstractPlatformAchievements.NativeMethodInfoPtr_GetAchievementById_Public_EPlatformAchievement_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663332);
			AbstractPlatformAchievements.NativeMethodInfoPtr_SendUnlockedAchievementEvent_Protected_Void_UInt64_EPlatformAchievement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663333);
			AbstractPlatformAchievements.NativeMethodInfoPtr_SetAchievementProgressionLock_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformAchievements>.NativeClassPtr, 100663334);
		}
	}
}
