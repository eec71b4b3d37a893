/*
 * Wraps a native game class so managed code can read its shared log and current platform, and call
 * its constructor, SetPlatform, Destroy and DoUpdate. The static constructor resolves the native
 * class, field and method handles once, and every accessor and call then goes through them.
 * Instance fields are reached at the object's native address plus a field offset, and the methods
 * are invoked through the runtime, with any native exception rethrown as a managed one. The nested
 * type exposes the native state behind SetPlatform's asynchronous body: its state number, builder,
 * owning instance and platform argument.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.CompilerServices;
using Melvara.Porting.Logs;

namespace Melvara.Porting
{
	/// <summary>
	/// Declares no managed fields of its own, so its properties read and write the native object on
	/// every access and nothing is cached on the managed side.
	/// </summary>
	public class AbstractPlatformLogic : Il2CppSystem.Object
	{
		static AbstractPlatformLogic()
		{
			// The class handle has to be resolved and the native class initialised before any
			// field or method is looked up, because every lookup below takes this handle.
			Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformLogic");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr);
			AbstractPlatformLogic.NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr, "Log");
			AbstractPlatformLogic.NativeFieldInfoPtr_mPlatform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr, "mPlatform");
			// Methods are found by metadata token, while the fields above are found by name.
			AbstractPlatformLogic.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr, 100663391);
			AbstractPlatformLogic.NativeMethodInfoPtr_SetPlatform_Public_Virtual_New_UniTask_AbstractPlayablePlatform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr, 100663392);
			AbstractPlatformLogic.NativeMethodInfoPtr_Destroy_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr, 100663393);
			AbstractPlatformLogic.NativeMethodInfoPtr_DoUpdate_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr, 100663394);
		}

		public unsafe static PlatformLog Log
		{
			get
			{
				IntPtr fieldValue;
				// Copies the static field's object pointer into fieldValue; a zero pointer means no log
				// is set and yields null rather than a wrapper.
				IL2CPP.il2cpp_field_static_get_value(AbstractPlatformLogic.NativeFieldInfoPtr_Log, &fieldValue);
				PlatformLog platformLog;
				if (fieldValue == IntPtr.Zero)
				{
					platformLog = null;
				}
				else
				{
					platformLog = Il2CppObjectPool.Get<PlatformLog>(fieldValue);
				}
				return platformLog;
			}
			set
			{
				// Writes the native pointer of the given wrapper into the static field shared by
				// all instances.
				IL2CPP.il2cpp_field_static_set_value(AbstractPlatformLogic.NativeFieldInfoPtr_Log, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe AbstractPlayablePlatform mPlatform
		{
			get
			{
				// The field's address is the object's native address plus the field's byte offset;
				// with an offset of 16, for example, the pointer is read 16 bytes into the object.
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic.NativeFieldInfoPtr_mPlatform)));
				IntPtr fieldValue = *(IntPtr*)fieldAddress;
				AbstractPlayablePlatform abstractPlayablePlatform;
				if (fieldValue == IntPtr.Zero)
				{
					abstractPlayablePlatform = null;
				}
				else
				{
					abstractPlayablePlatform = Il2CppObjectPool.Get<AbstractPlayablePlatform>(fieldValue);
				}
				return abstractPlayablePlatform;
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores the pointer through the garbage collector's write barrier rather than
				// with a plain write, so the collector is told about the new reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic.NativeFieldInfoPtr_mPlatform))), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Allocates a fresh native object, wraps it through the pointer constructor, and then runs
		/// the native constructor on it. A native exception reported in exc is rethrown by
		/// RaiseExceptionIfNecessary.
		/// </summary>
		[CallerCount(24)]
		[CachedScanResults(RefRangeStart = 708747, RefRangeEnd = 708771, XrefRangeStart = 708738, XrefRangeEnd = 708747, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe AbstractPlatformLogic() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr))
		{
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(AbstractPlatformLogic.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Resolves the method against the object's runtime class, so an override in a native
		/// subclass is the one that runs. aPlatform is passed as the only entry of a
		/// stack-allocated argument array, and the returned pointer is wrapped as a UniTask for the
		/// caller to await.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708771, XrefRangeEnd = 708773, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe virtual Cysharp.Threading.Tasks.UniTask SetPlatform(AbstractPlayablePlatform aPlatform)
		{
			// The result is discarded; the call only checks that this wrapper still refers to a
			// native object before any work is done.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(aPlatform);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformLogic.NativeMethodInfoPtr_SetPlatform_Public_Virtual_New_UniTask_AbstractPlayablePlatform_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new Cysharp.Threading.Tasks.UniTask(result);
		}

		/// <summary>
		/// Uses the same virtual dispatch as SetPlatform but passes no argument array, and any
		/// native exception surfaces as a managed one.
		/// </summary>
		[CallerCount(0)]
		public unsafe virtual void Destroy()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformLogic.NativeMethodInfoPtr_Destroy_Public_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Follows the same pattern as Destroy: it has no arguments, returns nothing, and resolves
		/// any override on the object's runtime class.
		/// </summary>
		[CallerCount(0)]
		public unsafe virtual void DoUpdate()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformLogic.NativeMethodInfoPtr_DoUpdate_Public_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing native object without running the native constructor; the
		/// parameterless constructor also comes through here after allocating.
		/// </summary>
		public AbstractPlatformLogic(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// These handles are filled once by the static constructor and read by every accessor and
		/// method above.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_Log;

		private static readonly IntPtr NativeFieldInfoPtr_mPlatform;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetPlatform_Public_Virtual_New_UniTask_AbstractPlayablePlatform_0;

		private static readonly IntPtr NativeMethodInfoPtr_Destroy_Public_Virtual_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_DoUpdate_Public_Virtual_New_Void_0;

		/// <summary>
		/// Mirrors the native value type that holds SetPlatform's suspended state between steps.
		/// Its instances are boxed native objects, so its methods unbox them before invoking.
		/// </summary>
		[ObfuscatedName("Melvara.Porting.AbstractPlatformLogic+<SetPlatform>d__3")]
		public sealed class _SetPlatform_d__3 : Il2CppSystem.ValueType
		{
			static _SetPlatform_d__3()
			{
				// Looked up as a nested type of the outer class handle, so the outer class pointer
				// must already be set when this runs.
				Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformLogic>.NativeClassPtr, "<SetPlatform>d__3");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr);
				AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr, "<>1__state");
				AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr, "<>t__builder");
				AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr, "<>4__this");
				AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr_aPlatform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr, "aPlatform");
				AbstractPlatformLogic._SetPlatform_d__3.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr, 100663396);
				AbstractPlatformLogic._SetPlatform_d__3.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr, 100663397);
			}

			/// <summary>
			/// Passes the unboxed data address, because a method on a value type runs against the
			/// raw struct and not against its box. The method handle is invoked directly, with no
			/// virtual lookup.
			/// </summary>
			[CallerCount(2)]
			[CachedScanResults(RefRangeStart = 708736, RefRangeEnd = 708738, XrefRangeStart = 708734, XrefRangeEnd = 708736, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe void MoveNext()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default;
				IL2CPP.il2cpp_runtime_invoke(AbstractPlatformLogic._SetPlatform_d__3.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}

			/// <summary>
			/// Unboxes the instance in the same way as MoveNext and passes stateMachine as the
			/// single argument in a stack-allocated array.
			/// </summary>
			[CallerCount(0)]
			public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc = default;
				IntPtr* args = stackalloc IntPtr[1];
				*args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
				IL2CPP.il2cpp_runtime_invoke(AbstractPlatformLogic._SetPlatform_d__3.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
			}

			public _SetPlatform_d__3(IntPtr pointer) : base(pointer)
			{
			}

			/// <summary>
			/// Allocates a new boxed instance and runs no native constructor on it.
			/// </summary>
			public _SetPlatform_d__3() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformLogic._SetPlatform_d__3>.NativeClassPtr))
			{
			}

			/// <summary>
			/// Reads and writes the int directly at the field offset; a plain value needs no write
			/// barrier, unlike the reference fields below.
			/// </summary>
			public unsafe int __1__state
			{
				get
				{
					IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr___1__state)));
					return *(int*)fieldAddress;
				}
				set
				{
					*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr___1__state))) = value;
				}
			}

			/// <summary>
			/// Boxes the struct found at the field's address, and boxing copies it. Changes made to
			/// the returned builder are therefore not written back, and there is no setter.
			/// </summary>
			public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder __t__builder
			{
				get
				{
					IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr___t__builder)));
					return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldAddress));
				}
			}

			/// <summary>
			/// Uses the same pattern as mPlatform: a zero pointer reads back as null, and writes go
			/// through the write barrier.
			/// </summary>
			public unsafe AbstractPlatformLogic __4__this
			{
				get
				{
					IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr___4__this)));
					IntPtr fieldValue = *(IntPtr*)fieldAddress;
					AbstractPlatformLogic abstractPlatformLogic;
					if (fieldValue == IntPtr.Zero)
					{
						abstractPlatformLogic = null;
					}
					else
					{
						abstractPlatformLogic = Il2CppObjectPool.Get<AbstractPlatformLogic>(fieldValue);
					}
					return abstractPlatformLogic;
				}
				set
				{
					IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr___4__this))), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Uses the same read and write pattern as __4__this, applied to the platform field.
			/// </summary>
			public unsafe AbstractPlayablePlatform aPlatform
			{
				get
				{
					IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr_aPlatform)));
					IntPtr fieldValue = *(IntPtr*)fieldAddress;
					AbstractPlayablePlatform abstractPlayablePlatform;
					if (fieldValue == IntPtr.Zero)
					{
						abstractPlayablePlatform = null;
					}
					else
					{
						abstractPlayablePlatform = Il2CppObjectPool.Get<AbstractPlayablePlatform>(fieldValue);
					}
					return abstractPlayablePlatform;
				}
				set
				{
					IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (long)((ulong)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLogic._SetPlatform_d__3.NativeFieldInfoPtr_aPlatform))), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// These handles are set by the nested static constructor and used by the accessors and
			/// methods of this type.
			/// </summary>
			private static readonly IntPtr NativeFieldInfoPtr___1__state;

			private static readonly IntPtr NativeFieldInfoPtr___t__builder;

			private static readonly IntPtr NativeFieldInfoPtr___4__this;

			private static readonly IntPtr NativeFieldInfoPtr_aPlatform;

			private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

			private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
		}
	}
}
