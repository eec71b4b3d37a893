#pragma warning disable CS0109

using System;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Reflection;
using Il2CppSystem.Runtime.CompilerServices;
using Melvara.Porting.Logs;
using IntPtr = System.IntPtr;
using Object = Il2CppSystem.Object;
using Type = Il2CppSystem.Type;
using ValueType = Il2CppSystem.ValueType;

namespace Melvara.Porting
{
    /// <summary>
    /// Managed proxy that keeps no platform state of its own: every property reads native memory or
    /// calls a native method through the pointer held by the base Object. Two proxies for the same
    /// native pointer therefore always see the same data.
    /// </summary>
    public class AbstractPlayablePlatform : Object
    {
        /// <summary>
        /// A static native field, so it is read from the class's static storage through the field
        /// handle rather than at an offset inside an instance; no object is needed to read or set
        /// it.
        /// </summary>
        public static unsafe PlatformLog Log
        {
            get
            {
                // Zero-initialised buffer; il2cpp_field_static_get_value writes the stored object
                // pointer into it by address.
                IntPtr fieldValue = default(IntPtr);
                // Copies the raw pointer value of the static field into fieldValue.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Log, &fieldValue);
                // A zero pointer means the field is unset and becomes null. Otherwise
                // Il2CppObjectPool returns a managed PlatformLog proxy for that native object.
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<PlatformLog>(fieldValue);
            }
            set
            {
                // Il2CppObjectBaseToPtr turns a null value into a zero pointer, so assigning null
                // clears the native static field instead of throwing.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Log, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Direct view of the native object's core slot. It reads and writes memory without calling
        /// any native getter or setter, so no native logic runs and no native exception can arise.
        /// </summary>
        public unsafe AbstractPlatformCore mPlatformCore
        {
            get
            {
                // Slot address is the object's base pointer plus the byte offset IL2CPP reports
                // for the field. Il2CppObjectBaseToPtrNotNull throws when the proxy is null, so a
                // read never dereferences a zero base.
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mPlatformCore);
                // Loads the object pointer stored in the slot.
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                // An empty slot yields null, e.g. a platform whose core was never assigned returns
                // null here rather than throwing; a filled slot is mapped to its
                // AbstractPlatformCore proxy.
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformCore>(fieldValue);
            }
            set
            {
                // The object pointer is needed twice below: as the owner passed to the write
                // barrier and as the base of the slot address.
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through il2cpp_gc_wbarrier_set_field rather than a raw write so the
                // native garbage collector records the new reference; a plain store could leave
                // the collector unaware of it. A null value stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mPlatformCore), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Marketplace slot, handled with the same offset read and barrier write as mPlatformCore;
        /// only the proxy type requested from the pool differs.
        /// </summary>
        public unsafe AbstractPlatformMarketplace mMarketplace
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mMarketplace);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                // Zero pointer maps to null, so callers must test for a missing marketplace.
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformMarketplace>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mMarketplace), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Achievements slot of the native object, accessed in place like the other service slots.
        /// </summary>
        public unsafe AbstractPlatformAchievements mAchievements
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mAchievements);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformAchievements>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Barrier write: the field holds an object reference the native collector must
                // see.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mAchievements), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Storage service slot, read and written in place like the other service slots.
        /// </summary>
        public unsafe AbstractPlatformStorage mStorage
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mStorage);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformStorage>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Assigning null writes a zero pointer, leaving the native object with no storage
                // reference in this slot.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mStorage), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Rich presence service slot; same direct read and barrier write as the other service
        /// slots.
        /// </summary>
        public unsafe AbstractPlatformRichPresence mRichPresence
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mRichPresence);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                // Empty slot maps to null; a filled one to an AbstractPlatformRichPresence proxy.
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformRichPresence>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mRichPresence), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Environment service slot, accessed at its reported offset without native calls.
        /// </summary>
        public unsafe AbstractPlatformEnvironment mEnvironment
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mEnvironment);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformEnvironment>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mEnvironment), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Users service slot, accessed at its reported offset without native calls.
        /// </summary>
        public unsafe AbstractPlatformUsers mUsers
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mUsers);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformUsers>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mUsers), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Lobby service slot, accessed at its reported offset without native calls.
        /// </summary>
        public unsafe AbstractPlatformLobby mLobby
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mLobby);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLobby>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mLobby), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Leaderboards service slot, accessed at its reported offset without native calls.
        /// </summary>
        public unsafe AbstractPlatformLeaderboards mLeaderboards
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mLeaderboards);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLeaderboards>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mLeaderboards), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Slot holding a native generic List of logic objects. The returned proxy is a view of the
        /// native list, so items added or removed through it change native memory, not a managed
        /// copy.
        /// </summary>
        public unsafe List<AbstractPlatformLogic> mAllLogics
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mAllLogics);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                // The pool is asked for the closed List<AbstractPlatformLogic> proxy type; a zero
                // slot still gives null, not an empty list.
                return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<List<AbstractPlatformLogic>>(fieldValue);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mAllLogics), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Bool stored inline in the object, so it is read and written as a value at the slot
        /// offset, with no pool lookup and no write barrier.
        /// </summary>
        public unsafe bool mIsSecondaryPlatform
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mIsSecondaryPlatform);
                // Reinterprets the slot address as a bool and reads it.
                return *(bool*)fieldAddress;
            }
            // No write barrier here: a bool holds no object reference for the collector to track.
            set
            {
                *(bool*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mIsSecondaryPlatform))) = value;
            }
        }

        /// <summary>
        /// Inline flag handled exactly like mIsSecondaryPlatform. FullyInit, by contrast, asks a
        /// native getter, so the two are read through different paths.
        /// </summary>
        public unsafe bool mInitializationComplete
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mInitializationComplete);
                return *(bool*)fieldAddress;
            }
            set
            {
                *(bool*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mInitializationComplete))) = value;
            }
        }

        /// <summary>
        /// Virtual dispatch: il2cpp_object_get_virtual_method takes the object's class and returns
        /// its override of the base method handle. A derived native platform therefore runs its own
        /// RegisterLogics. No arguments, so the argument array is null.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709224, XrefRangeEnd = 709226, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe UniTask RegisterLogics()
        {
            // Throws before any native call if this proxy is null; the returned pointer is not
            // kept.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Out slot for a native exception; it stays zero when the call succeeds.
            IntPtr exc = default(IntPtr);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_RegisterLogics_Protected_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // A non-zero exc becomes a managed exception here, so a failing call never returns a
            // task.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The invoke result is a boxed UniTask. Wrapping its pointer gives the caller a task
            // to await for native work that may still be running when this returns.
            return new UniTask(result);
        }

        /// <summary>
        /// Non-virtual: the base method handle is invoked directly, so the base
        /// AbstractPlayablePlatform AddLogic runs whatever the object's real class. _AddLogic_d__14
        /// mirrors the native state machine that keeps aLogic and the platform while it is
        /// suspended.
        /// </summary>
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 709228, RefRangeEnd = 709237, XrefRangeStart = 709226, XrefRangeEnd = 709228, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe UniTask AddLogic(AbstractPlatformLogic aLogic)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // il2cpp_runtime_invoke takes arguments as an array of pointers; a one-slot array on
            // the stack is enough for the single argument and needs no freeing.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(aLogic);
            // A null aLogic is sent as a zero pointer; nothing in this method rejects it.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddLogic_Protected_UniTask_AbstractPlatformLogic_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Wraps the boxed UniTask result so the caller can await the addition.
            return new UniTask(result);
        }

        /// <summary>
        /// Generic virtual method. MethodInfoStoreGeneric supplies the method closed over T, then
        /// il2cpp_object_get_virtual_method picks this object's override of it. The constraint
        /// makes T a manager type that names itself as its own argument, e.g. a class Foo :
        /// AbstractPlatformManager&lt;Foo&gt;.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 709241, RefRangeEnd = 709243, XrefRangeStart = 709237, XrefRangeEnd = 709241, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe UniTask Init<T>(AbstractPlatformManager<T> aManager) where T : AbstractPlatformManager<T>
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(aManager);
            // MethodInfoStoreGeneric<T>.Pointer is computed once per T on first access, so only
            // the first Init call for each T pays for the reflection lookup.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_Init_Public_Virtual_New_UniTask_AbstractPlatformManager_1_T_0<T>.Pointer), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            // Any native exception from Init, including one thrown before the task is made, is
            // raised here.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new UniTask(result);
        }

        /// <summary>
        /// Synchronous virtual call: it returns once the object's native Update override finishes,
        /// with no task to await and no result.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709243, XrefRangeEnd = 709244, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Update()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Update_Public_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // A native exception thrown by Update surfaces to the caller here.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Synchronous virtual teardown call dispatched to the object's override; a native
        /// exception surfaces here as a managed one.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709244, XrefRangeEnd = 709246, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void OnDestroy()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnDestroy_Public_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Unlike mPlatformCore, this calls the native get_Core method, so any logic in that getter
        /// runs and native exceptions can be raised. The method handle is invoked directly, not
        /// through the vtable.
        /// </summary>
        public unsafe AbstractPlatformCore Core
        {
            [CallerCount(18)]
            [CachedScanResults(RefRangeStart = 5, RefRangeEnd = 23, XrefRangeStart = 5, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Core_Public_get_AbstractPlatformCore_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero result from the native getter maps to null.
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformCore>(result);
            }
        }

        /// <summary>
        /// Calls the native get_Achievements instead of reading mAchievements; same invoke,
        /// exception check and null mapping as Core.
        /// </summary>
        public unsafe AbstractPlatformAchievements Achievements
        {
            [CallerCount(9)]
            [CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Achievements_Public_get_AbstractPlatformAchievements_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformAchievements>(result);
            }
        }

        /// <summary>
        /// The property is named Market while the slot is mMarketplace; both are typed
        /// AbstractPlatformMarketplace, and this one runs the native getter.
        /// </summary>
        public unsafe AbstractPlatformMarketplace Market
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Market_Public_get_AbstractPlatformMarketplace_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformMarketplace>(result);
            }
        }

        /// <summary>
        /// Calls the native get_Storage method; the result is null when that getter returns a zero
        /// pointer.
        /// </summary>
        public unsafe AbstractPlatformStorage Storage
        {
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Storage_Public_get_AbstractPlatformStorage_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformStorage>(result);
            }
        }

        /// <summary>
        /// Calls the native get_RichPresence method with no arguments and maps its reference result
        /// to a proxy.
        /// </summary>
        public unsafe AbstractPlatformRichPresence RichPresence
        {
            [CallerCount(9)]
            [CachedScanResults(RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_RichPresence_Public_get_AbstractPlatformRichPresence_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformRichPresence>(result);
            }
        }

        /// <summary>
        /// Calls the native get_Environment method; a native exception is raised before any proxy
        /// is made.
        /// </summary>
        public unsafe AbstractPlatformEnvironment Environment
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 5219, RefRangeEnd = 5220, XrefRangeStart = 5219, XrefRangeEnd = 5220, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Environment_Public_get_AbstractPlatformEnvironment_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformEnvironment>(result);
            }
        }

        /// <summary>
        /// Calls the native get_Users method and maps a zero result to null.
        /// </summary>
        public unsafe AbstractPlatformUsers Users
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 17435, RefRangeEnd = 17436, XrefRangeStart = 17435, XrefRangeEnd = 17436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Users_Public_get_AbstractPlatformUsers_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformUsers>(result);
            }
        }

        /// <summary>
        /// Calls the native get_Lobby method; same pattern as the other service getters.
        /// </summary>
        public unsafe AbstractPlatformLobby Lobby
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Lobby_Public_get_AbstractPlatformLobby_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLobby>(result);
            }
        }

        /// <summary>
        /// Calls the native get_Leaderboards method; same pattern as the other service getters.
        /// </summary>
        public unsafe AbstractPlatformLeaderboards Leaderboards
        {
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 21045, RefRangeEnd = 21047, XrefRangeStart = 21045, XrefRangeEnd = 21047, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Leaderboards_Public_get_AbstractPlatformLeaderboards_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLeaderboards>(result);
            }
        }

        /// <summary>
        /// Native getter returning a bool. il2cpp_runtime_invoke hands back a value result boxed,
        /// so it must be unboxed before reading.
        /// </summary>
        public unsafe bool IsSecondaryPlatform
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsSecondaryPlatform_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // il2cpp_object_unbox gives the address of the value inside the box, which is read
                // as a bool.
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Completion state as reported by the native get_FullyInit method; like
        /// IsSecondaryPlatform, its boxed bool result is unboxed and read.
        /// </summary>
        public unsafe bool FullyInit
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_FullyInit_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // Reads the unboxed bool result of the native getter.
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Two-step creation: il2cpp_object_new allocates a native AbstractPlayablePlatform and the
        /// pointer constructor wraps it, then the native protected .ctor runs on it. Without the
        /// second step the object's fields would stay as allocated.
        /// </summary>
        [CallerCount(0)]
        public unsafe AbstractPlayablePlatform()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // A native constructor exception is raised here, after allocation has already
            // happened.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor; this is the form
        /// Il2CppObjectPool uses to make proxies for pointers it is given.
        /// </summary>
        public AbstractPlayablePlatform(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Native field handle for Log; set once by the static constructor and then used for static
        /// get and set.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Log;

        /// <summary>
        /// Field handles for the instance slots below; each is turned into a byte offset on every
        /// access by il2cpp_field_get_offset.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_mPlatformCore;

        private static readonly IntPtr NativeFieldInfoPtr_mMarketplace;

        private static readonly IntPtr NativeFieldInfoPtr_mAchievements;

        private static readonly IntPtr NativeFieldInfoPtr_mStorage;

        private static readonly IntPtr NativeFieldInfoPtr_mRichPresence;

        private static readonly IntPtr NativeFieldInfoPtr_mEnvironment;

        private static readonly IntPtr NativeFieldInfoPtr_mUsers;

        private static readonly IntPtr NativeFieldInfoPtr_mLobby;

        private static readonly IntPtr NativeFieldInfoPtr_mLeaderboards;

        private static readonly IntPtr NativeFieldInfoPtr_mAllLogics;

        private static readonly IntPtr NativeFieldInfoPtr_mIsSecondaryPlatform;

        private static readonly IntPtr NativeFieldInfoPtr_mInitializationComplete;

        /// <summary>
        /// Method handles looked up by metadata token in the static constructor and passed to
        /// il2cpp_runtime_invoke by the members above.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_RegisterLogics_Protected_Virtual_New_UniTask_0;

        private static readonly IntPtr NativeMethodInfoPtr_AddLogic_Protected_UniTask_AbstractPlatformLogic_0;

        /// <summary>
        /// Handle of the open generic Init; it cannot be invoked as is and is closed over each T by
        /// MethodInfoStoreGeneric.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Init_Public_Virtual_New_UniTask_AbstractPlatformManager_1_T_0;

        private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Virtual_New_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Public_Virtual_New_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Core_Public_get_AbstractPlatformCore_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Achievements_Public_get_AbstractPlatformAchievements_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Market_Public_get_AbstractPlatformMarketplace_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Storage_Public_get_AbstractPlatformStorage_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_RichPresence_Public_get_AbstractPlatformRichPresence_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Environment_Public_get_AbstractPlatformEnvironment_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Users_Public_get_AbstractPlatformUsers_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Lobby_Public_get_AbstractPlatformLobby_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Leaderboards_Public_get_AbstractPlatformLeaderboards_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_IsSecondaryPlatform_Public_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_FullyInit_Public_get_Boolean_0;

        /// <summary>
        /// Handle of the native protected constructor run by the parameterless constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

        /// <summary>
        /// Runs before any static member is used, so every handle above is set before a property or
        /// method reads it.
        /// </summary>
        static AbstractPlayablePlatform()
        {
            // Finds the native class by assembly file, namespace and class name; every field and
            // method lookup below depends on this pointer.
            Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlayablePlatform");
            // Runs the native class's static initialisation so static fields such as Log are in
            // place before they are read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr);
            // Fields are looked up by their native names, so these strings must match the native
            // class's field names exactly.
            NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "Log");
            NativeFieldInfoPtr_mPlatformCore = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mPlatformCore");
            NativeFieldInfoPtr_mMarketplace = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mMarketplace");
            NativeFieldInfoPtr_mAchievements = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mAchievements");
            NativeFieldInfoPtr_mStorage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mStorage");
            NativeFieldInfoPtr_mRichPresence = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mRichPresence");
            NativeFieldInfoPtr_mEnvironment = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mEnvironment");
            NativeFieldInfoPtr_mUsers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mUsers");
            NativeFieldInfoPtr_mLobby = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mLobby");
            NativeFieldInfoPtr_mLeaderboards = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mLeaderboards");
            NativeFieldInfoPtr_mAllLogics = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mAllLogics");
            NativeFieldInfoPtr_mIsSecondaryPlatform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mIsSecondaryPlatform");
            NativeFieldInfoPtr_mInitializationComplete = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "mInitializationComplete");
            // Methods are looked up by metadata token rather than by name, so each handle names
            // one exact method; the tokens must match the native assembly.
            NativeMethodInfoPtr_RegisterLogics_Protected_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663466);
            NativeMethodInfoPtr_AddLogic_Protected_UniTask_AbstractPlatformLogic_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663467);
            NativeMethodInfoPtr_Init_Public_Virtual_New_UniTask_AbstractPlatformManager_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663468);
            NativeMethodInfoPtr_Update_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663469);
            NativeMethodInfoPtr_OnDestroy_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663470);
            NativeMethodInfoPtr_get_Core_Public_get_AbstractPlatformCore_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663471);
            NativeMethodInfoPtr_get_Achievements_Public_get_AbstractPlatformAchievements_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663472);
            NativeMethodInfoPtr_get_Market_Public_get_AbstractPlatformMarketplace_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663473);
            NativeMethodInfoPtr_get_Storage_Public_get_AbstractPlatformStorage_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663474);
            NativeMethodInfoPtr_get_RichPresence_Public_get_AbstractPlatformRichPresence_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663475);
            NativeMethodInfoPtr_get_Environment_Public_get_AbstractPlatformEnvironment_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663476);
            NativeMethodInfoPtr_get_Users_Public_get_AbstractPlatformUsers_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663477);
            NativeMethodInfoPtr_get_Lobby_Public_get_AbstractPlatformLobby_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663478);
            NativeMethodInfoPtr_get_Leaderboards_Public_get_AbstractPlatformLeaderboards_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663479);
            NativeMethodInfoPtr_get_IsSecondaryPlatform_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663480);
            NativeMethodInfoPtr_get_FullyInit_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663481);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, 100663482);
        }

        /// <summary>
        /// Proxy for the native async state machine of AddLogic. Natively it is a value type, so
        /// this proxy holds a pointer to a boxed instance and passes the unboxed data address
        /// whenever it calls one of its methods.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlayablePlatform+<AddLogic>d__14")]
        public sealed class _AddLogic_d__14 : ValueType
        {
            /// <summary>
            /// Handles for the state machine's fields: step counter, task builder, the captured
            /// aLogic argument, the owning platform and the stored awaiter.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr_aLogic;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr___u__1;

            /// <summary>
            /// Handles of the state machine's MoveNext and SetStateMachine, resolved by token
            /// below.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            /// <summary>
            /// Resolves the nested native type through the outer class pointer, so
            /// AbstractPlayablePlatform's class pointer must already be set.
            /// </summary>
            static _AddLogic_d__14()
            {
                Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "<AddLogic>d__14");
                // Initialises the nested class before its field and method handles are read.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr, "<>t__builder");
                NativeFieldInfoPtr_aLogic = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr, "aLogic");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr, "<>4__this");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr, "<>u__1");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr, 100663484);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr, 100663485);
            }

            /// <summary>
            /// Runs the native state machine's next step until it finishes or suspends at an await.
            /// </summary>
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 709107, RefRangeEnd = 709109, XrefRangeStart = 709091, XrefRangeEnd = 709107, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // Methods of a value type expect the address of its data, not the box, so the
                // boxed pointer is unboxed before it is passed as the target.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Passes a state machine reference to the native SetStateMachine, again on the unboxed
            /// data address.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                // A null stateMachine is sent as a zero pointer; exceptions are raised on return.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Wraps an existing boxed state machine without running native code.
            /// </summary>
            public _AddLogic_d__14(IntPtr pointer)
                : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a new boxed instance of the native state machine; no native constructor is
            /// called.
            /// </summary>
            public _AddLogic_d__14()
                : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_AddLogic_d__14>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Step counter of the state machine, stored inline in the boxed data and read or
            /// written at its offset.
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
                    *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// Read only: returns a new boxed AsyncUniTaskMethodBuilder built with il2cpp_value_box
            /// from the field's address; no setter is offered.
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
            /// Captured AddLogic argument, held as an object reference and written through the
            /// write barrier.
            /// </summary>
            public unsafe AbstractPlatformLogic aLogic
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aLogic);
                    IntPtr fieldValue = *(IntPtr*)fieldAddress;
                    return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformLogic>(fieldValue);
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aLogic), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// The platform whose AddLogic this state machine runs; reference slot with barrier
            /// writes.
            /// </summary>
            public unsafe AbstractPlayablePlatform __4__this
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
                    IntPtr fieldValue = *(IntPtr*)fieldAddress;
                    return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlayablePlatform>(fieldValue);
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Stored awaiter, boxed on read with il2cpp_value_box like __t__builder; no setter.
            /// </summary>
            public unsafe UniTask.Awaiter __u__1
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1);
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, fieldAddress));
                }
            }
        }

        /// <summary>
        /// Proxy for the native async state machine of Init. It is generic in T, and each T gets
        /// its own closed native class, set up by the static constructor below.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlayablePlatform+<Init>d__15`1")]
        public sealed class _Init_d__15<T> : ValueType where T : AbstractPlatformManager<T>
        {
            /// <summary>
            /// Field handles for this closed type; each closed T resolves its own set.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr_aManager;

            private static readonly IntPtr NativeFieldInfoPtr___u__1;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            /// <summary>
            /// Runs once per closed T, so each instantiation resolves its own class pointer and
            /// handles.
            /// </summary>
            static _Init_d__15()
            {
                // Closes the open native type <Init>d__15`1 over T: takes the open class, turns
                // its type into a reflection Type, applies MakeGenericType with T's native type,
                // then reads back the class pointer of the result.
                Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "<Init>d__15`1"))).MakeGenericType(new Il2CppReferenceArray<Type>(new Type[1]
                {
                    Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
                })).TypeHandle.value);
                // Initialises the closed class before its field and method handles are looked up.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr, "<>t__builder");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr, "<>4__this");
                NativeFieldInfoPtr_aManager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr, "aManager");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr, "<>u__1");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr, 100663486);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr, 100663487);
            }

            /// <summary>
            /// Advances the closed state machine for T one step through its native MoveNext.
            /// </summary>
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 709125, RefRangeEnd = 709127, XrefRangeStart = 709109, XrefRangeEnd = 709125, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // The unboxed data address is passed because MoveNext is a method on a value type.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Forwards a state machine reference to the native SetStateMachine of the closed type.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Wraps an existing boxed instance of the closed state machine.
            /// </summary>
            public _Init_d__15(IntPtr pointer)
                : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a new boxed instance of the closed type for this T without running native
            /// code.
            /// </summary>
            public _Init_d__15()
                : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_Init_d__15<T>>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Step counter of the Init state machine, read and written in place.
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
                    *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// Boxes the builder field with il2cpp_value_box on each read; read only.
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
            /// Platform running this Init; reference slot with barrier writes.
            /// </summary>
            public unsafe AbstractPlayablePlatform __4__this
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
                    IntPtr fieldValue = *(IntPtr*)fieldAddress;
                    return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlayablePlatform>(fieldValue);
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Captured manager argument, typed by the same T as the closed state machine.
            /// </summary>
            public unsafe AbstractPlatformManager<T> aManager
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aManager);
                    IntPtr fieldValue = *(IntPtr*)fieldAddress;
                    return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlatformManager<T>>(fieldValue);
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aManager), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Stored awaiter of the Init state machine, boxed on read; read only.
            /// </summary>
            public unsafe UniTask.Awaiter __u__1
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1);
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, fieldAddress));
                }
            }
        }

        /// <summary>
        /// Proxy for the native async state machine of RegisterLogics. Unlike the others it
        /// captures no argument, only the platform and an awaiter.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlayablePlatform+<RegisterLogics>d__13")]
        public sealed class _RegisterLogics_d__13 : ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr___u__1;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            /// <summary>
            /// Resolves the nested class, initialises it, then looks up its fields by name and
            /// methods by token.
            /// </summary>
            static _RegisterLogics_d__13()
            {
                Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr, "<RegisterLogics>d__13");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr, "<>t__builder");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr, "<>4__this");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr, "<>u__1");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr, 100663488);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr, 100663489);
            }

            /// <summary>
            /// Runs the RegisterLogics state machine to its next await or to completion.
            /// </summary>
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 709222, RefRangeEnd = 709224, XrefRangeStart = 709127, XrefRangeEnd = 709222, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // Passes the unboxed data address as the target because the state machine is a
                // value type.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Forwards a state machine reference to the native SetStateMachine on the unboxed
            /// data.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            public _RegisterLogics_d__13(IntPtr pointer)
                : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a new boxed RegisterLogics state machine without running native code.
            /// </summary>
            public _RegisterLogics_d__13()
                : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_RegisterLogics_d__13>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Step counter of the RegisterLogics state machine, stored inline.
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
                    *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// Read-only builder view, boxed with il2cpp_value_box on each access.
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
            /// Platform running RegisterLogics; reference slot with barrier writes.
            /// </summary>
            public unsafe AbstractPlayablePlatform __4__this
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
                    IntPtr fieldValue = *(IntPtr*)fieldAddress;
                    return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AbstractPlayablePlatform>(fieldValue);
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Stored awaiter, boxed on read with il2cpp_value_box; read only.
            /// </summary>
            public unsafe UniTask.Awaiter __u__1
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1);
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, fieldAddress));
                }
            }
        }

        /// <summary>
        /// Holds the Init method closed over one T. Because each T makes a separate nested class,
        /// its static Pointer acts as a per-T cache that Init reads.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Init_Public_Virtual_New_UniTask_AbstractPlatformManager_1_T_0<T>
        {
            /// <summary>
            /// Wraps the open native Init in a reflection MethodInfo, applies MakeGenericMethod
            /// with T's native type, and converts the result back to a native method pointer. This
            /// runs once per T, on the first access to Pointer.
            /// </summary>
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Init_Public_Virtual_New_UniTask_AbstractPlatformManager_1_T_0, Il2CppClassPointerStore<AbstractPlayablePlatform>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Type>(new Type[1]
            {
                Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
            }))));
        }
    }
}
