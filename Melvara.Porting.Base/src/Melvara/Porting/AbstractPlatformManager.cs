/*
 * Exposes a native generic singleton to managed code: the static constructor finds the native
 * class for this closed type and caches field and method handles, and each member then passes one
 * of those handles to il2cpp_runtime_invoke or reads a field at its native offset. Instance
 * members pass this wrapper's native pointer as the call target, while static members pass zero.
 * Object results come back as raw pointers and are turned into managed wrappers, with a zero
 * pointer becoming null; boolean results are unboxed. A native exception is caught in an out slot
 * and thrown on the managed side after each call. The nested state machine type uses the same
 * scheme on its boxed native struct.
 */
using System;
using System.Collections.Generic;
using Melvara;

namespace Melvara.Porting
{
    /// <summary>
    /// T is the concrete subclass, so each closed type such as
    /// AbstractPlatformManager&lt;SomeManager&gt; has its own copy of every static handle below.
    /// Static fields of a generic class are separate for each closed type, so handles resolved for
    /// one subclass are never reused for another.
    /// </summary>
    public class AbstractPlatformManager<T> : Melvara.Utils.SingletonBehaviour<T> where T : AbstractPlatformManager<T>
    {
        /// <summary>
        /// Field handles are looked up by name in the static constructor. The mPlatform and
        /// mRegisteredAddons accessors add il2cpp_field_get_offset of these handles to the object
        /// address to reach the field's storage.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_mPlatform;
        private static readonly nint NativeFieldInfoPtr_mRegisteredAddons;
        /// <summary>
        /// Method handles are resolved by metadata token in the static constructor and stay zero
        /// until it has run. Each wrapper below passes one of them to il2cpp_runtime_invoke, except
        /// GetAddon, which needs a handle closed over its type argument.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_Initialize_Public_UniTask_AbstractPlayablePlatform_0;
        private static readonly nint NativeMethodInfoPtr_Update_Public_Void_0;
        private static readonly nint NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0;
        private static readonly nint NativeMethodInfoPtr_PlatformExists_Private_Static_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_RegisterAddon_Public_Static_T2_T2_0;
        private static readonly nint NativeMethodInfoPtr_GetAddon_Public_Static_T2_0;
        private static readonly nint NativeMethodInfoPtr_get_Initialized_Public_Static_get_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_get_Platform_Public_get_AbstractPlayablePlatform_0;
        private static readonly nint NativeMethodInfoPtr_get_Core_Public_Static_get_AbstractPlatformCore_0;
        private static readonly nint NativeMethodInfoPtr_get_Achievements_Public_Static_get_AbstractPlatformAchievements_0;
        private static readonly nint NativeMethodInfoPtr_get_Market_Public_Static_get_AbstractPlatformMarketplace_0;
        private static readonly nint NativeMethodInfoPtr_get_Storage_Public_Static_get_AbstractPlatformStorage_0;
        private static readonly nint NativeMethodInfoPtr_get_RichPresence_Public_Static_get_AbstractPlatformRichPresence_0;
        private static readonly nint NativeMethodInfoPtr_get_Environment_Public_Static_get_AbstractPlatformEnvironment_0;
        private static readonly nint NativeMethodInfoPtr_get_Users_Public_Static_get_AbstractPlatformUsers_0;
        private static readonly nint NativeMethodInfoPtr_get_Lobby_Public_Static_get_AbstractPlatformLobby_0;
        private static readonly nint NativeMethodInfoPtr_get_Leaderboards_Public_Static_get_AbstractPlatformLeaderboards_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        /// <summary>
        /// Runs once per closed type, before any member of it is used. It must set the class
        /// pointer first, because every field and method lookup that follows reads that pointer.
        /// </summary>
        static AbstractPlatformManager()
        {
            // Finds the open generic native class by assembly, namespace and name, closes it over
            // T's native type with MakeGenericType, and stores the closed class pointer for this
            // wrapper type. T's own class pointer must already be registered in
            // Il2CppClassPointerStore<T>, because it supplies the type argument.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformManager`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
            // Runs the native class's static initialisation so that static state on the native
            // side exists before any static getter below reads it.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr);
            // Both field lookups are by name on the closed class pointer stored above. Moving them
            // before that assignment would pass a zero class pointer.
            AbstractPlatformManager<T>.NativeFieldInfoPtr_mPlatform = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, "mPlatform");
            AbstractPlatformManager<T>.NativeFieldInfoPtr_mRegisteredAddons = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, "mRegisteredAddons");
            // Each method is found by its metadata token within the closed class. This avoids
            // matching overloads by name and signature. Each token pairs with the field that
            // shares the method's name.
            AbstractPlatformManager<T>.NativeMethodInfoPtr_Initialize_Public_UniTask_AbstractPlayablePlatform_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663398);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_Update_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663399);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663400);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_PlatformExists_Private_Static_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663401);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_RegisterAddon_Public_Static_T2_T2_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663402);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_GetAddon_Public_Static_T2_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663403);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Initialized_Public_Static_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663404);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Platform_Public_get_AbstractPlayablePlatform_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663405);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Core_Public_Static_get_AbstractPlatformCore_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663406);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Achievements_Public_Static_get_AbstractPlatformAchievements_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663407);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Market_Public_Static_get_AbstractPlatformMarketplace_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663408);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Storage_Public_Static_get_AbstractPlatformStorage_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663409);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_RichPresence_Public_Static_get_AbstractPlatformRichPresence_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663410);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Environment_Public_Static_get_AbstractPlatformEnvironment_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663411);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Users_Public_Static_get_AbstractPlatformUsers_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663412);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Lobby_Public_Static_get_AbstractPlatformLobby_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663413);
            AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Leaderboards_Public_Static_get_AbstractPlatformLeaderboards_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663414);
            AbstractPlatformManager<T>.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, 100663415);
        }

        /// <summary>
        /// Starts the native asynchronous initialisation with the given platform. The returned
        /// UniTask wraps the native result, so awaiting it follows the native state machine
        /// modelled by _Initialize_d__2.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(1)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 708792, RefRangeEnd = 708793, XrefRangeStart = 708789, XrefRangeEnd = 708792, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Cysharp.Threading.Tasks.UniTask Initialize(AbstractPlayablePlatform aPlatform)
        {
            // Throws before any marshalling if this wrapper has no native object. The returned
            // pointer is discarded here and fetched again for the invoke target.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Out slot for a native exception pointer. It stays zero when the call returns
            // normally.
            IntPtr exc = default;
            // One-slot argument array on the stack holding aPlatform's native pointer.
            // Il2CppObjectBaseToPtr gives zero for a null platform, so null reaches the native
            // method rather than failing here.
            IntPtr* args = stackalloc IntPtr[1];
            *args = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(aPlatform);
            // Calls the native Initialize directly through the cached handle, with this object as
            // the instance. result receives the boxed UniTask result.
            IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_Initialize_Public_UniTask_AbstractPlayablePlatform_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            // Converts a non-zero exception pointer into a thrown managed exception. Without this
            // step a native failure would go unnoticed, and result would be wrapped as if it were
            // valid.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The UniTask is built from the returned native pointer rather than from managed
            // state. Any completion or failure therefore comes from the native task.
            return new Cysharp.Threading.Tasks.UniTask(result);
        }

        /// <summary>
        /// Forwards a per-frame Update to the native method with no arguments. The handle is
        /// invoked as resolved, without a virtual lookup.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe void Update()
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // A null argument array is passed because the native Update takes no parameters.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_Update_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Overrides the base OnDestroy and forwards it to native code. Because it is declared
        /// virtual natively, the call goes through a virtual lookup rather than straight to this
        /// handle.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708793, XrefRangeEnd = 708799, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnDestroy()
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // il2cpp_object_get_virtual_method picks the implementation for this object's actual
            // native class. A native subclass's OnDestroy therefore runs in place of this base
            // one. Invoking the handle directly, as Update does, would skip such an override.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformManager<T>.NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Asks the native side whether a platform instance is present. It is static and needs no
        /// manager wrapper, so it can be checked before a manager exists.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(11)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 708803, RefRangeEnd = 708814, XrefRangeStart = 708799, XrefRangeEnd = 708803, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe bool PlatformExists()
        {
            IntPtr exc = default;
            // Static native call: the instance pointer is zero and there are no arguments.
            IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_PlatformExists_Private_Static_Boolean_0, (IntPtr)0, null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native bool comes back boxed. Unboxing gives the address of its payload, which
            // is read as a bool; this is only reached when no exception was raised above.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Hands an add-on to native code, which keeps it for GetAddon and returns it.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe static T2 RegisterAddon<T2>(T2 aAddon)
        {
            IntPtr exc = default;
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)(object)aAddon);
            IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_RegisterAddon_Public_Static_T2_T2_0<T2>.Pointer, (IntPtr)0, (void**)args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T2>(result, false, true);
        }

        /// <summary>
        /// Looks up an add-on by type in native code. Each T2 gets its own method handle closed
        /// over that type, so different add-on types take separate native calls.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(1)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 708839, RefRangeEnd = 708840, XrefRangeStart = 708829, XrefRangeEnd = 708839, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe static T2 GetAddon<T2>()
        {
            IntPtr exc = default;
            // Reading Pointer for this T2 runs that store's static initialiser on first use. That
            // initialiser closes the generic native method over T2's type, because the open handle
            // cannot be invoked.
            IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_GetAddon_Public_Static_T2_0<T2>.Pointer, (IntPtr)0, null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // Converts the returned pointer to T2. The false flag marks it as a returned object
            // rather than a field address, and the true flag says a value-type result arrives
            // boxed and must be unboxed.
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T2>(result, false, true);
        }

        /// <summary>
        /// Static flag from the native side telling whether initialisation has taken place. It is
        /// read through the native getter each time it is used.
        /// </summary>
        public static unsafe bool Initialized
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708840, XrefRangeEnd = 708842, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                nint exc = default;
                // Static getter call: zero instance and no arguments. A native exception is thrown
                // by the next line before the unbox would touch an invalid pointer.
                nint result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Initialized_Public_Static_get_Boolean_0, (System.IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // Reads the boolean payload of the boxed result.
                return *(System.Boolean*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// The platform as reported by the native getter, which may differ from a raw read of
        /// mPlatform if that getter does more than return the field.
        /// </summary>
        public unsafe AbstractPlayablePlatform Platform
        {
            [Il2CppInterop.Common.Attributes.CallerCount(9)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // The native getter runs on this object. Its result is an object pointer, not a
                // boxed value, so no unbox is needed.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Platform_Public_get_AbstractPlayablePlatform_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlayablePlatform abstractPlayablePlatform;
                // A zero pointer means the native side has no platform, and it maps to null
                // instead of a wrapper around address zero.
                if (result == IntPtr.Zero)
                {
                    abstractPlayablePlatform = null;
                }
                else
                {
                    // Il2CppObjectPool.Get produces the managed AbstractPlayablePlatform wrapper
                    // for the native pointer.
                    abstractPlayablePlatform = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlayablePlatform>(result);
                }
                return abstractPlayablePlatform;
            }
        }

        /// <summary>
        /// Static access to the core service through the native getter. It needs no manager wrapper
        /// instance.
        /// </summary>
        public static unsafe AbstractPlatformCore Core
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708842, XrefRangeEnd = 708845, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Zero instance pointer because the getter is static. The result may be zero, for
                // example when the native side has no core to return.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Core_Public_Static_get_AbstractPlatformCore_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformCore abstractPlatformCore;
                // Null on a zero pointer. Callers must check for null rather than rely on an
                // exception.
                if (result == IntPtr.Zero)
                {
                    abstractPlatformCore = null;
                }
                else
                {
                    abstractPlatformCore = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformCore>(result);
                }
                return abstractPlatformCore;
            }
        }

        /// <summary>
        /// Static achievements service, fetched from the native getter on each read. Nothing is
        /// cached on the managed side.
        /// </summary>
        public unsafe static AbstractPlatformAchievements Achievements
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708845, XrefRangeEnd = 708848, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Same static call pattern as Core, using the achievements getter handle.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Achievements_Public_Static_get_AbstractPlatformAchievements_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformAchievements abstractPlatformAchievements;
                // A zero result gives null, and a non-zero one a pooled
                // AbstractPlatformAchievements wrapper.
                if (result == IntPtr.Zero)
                {
                    abstractPlatformAchievements = null;
                }
                else
                {
                    abstractPlatformAchievements = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformAchievements>(result);
                }
                return abstractPlatformAchievements;
            }
        }

        /// <summary>
        /// Static marketplace service through the native getter. It returns null when the native
        /// side gives a zero pointer.
        /// </summary>
        public unsafe static AbstractPlatformMarketplace Market
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708848, XrefRangeEnd = 708851, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Invokes the marketplace getter with no instance and no arguments.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Market_Public_Static_get_AbstractPlatformMarketplace_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformMarketplace abstractPlatformMarketplace;
                if (result == IntPtr.Zero)
                {
                    abstractPlatformMarketplace = null;
                }
                else
                {
                    abstractPlatformMarketplace = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformMarketplace>(result);
                }
                return abstractPlatformMarketplace;
            }
        }

        /// <summary>
        /// Static storage service through the native getter. Each read makes a new native call.
        /// </summary>
        public unsafe static AbstractPlatformStorage Storage
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708851, XrefRangeEnd = 708854, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Invokes the storage getter. A native exception is thrown before the null check
                // below runs.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Storage_Public_Static_get_AbstractPlatformStorage_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformStorage abstractPlatformStorage;
                if (result == IntPtr.Zero)
                {
                    abstractPlatformStorage = null;
                }
                else
                {
                    abstractPlatformStorage = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformStorage>(result);
                }
                return abstractPlatformStorage;
            }
        }

        /// <summary>
        /// Static rich presence service through the native getter, null when the native side
        /// returns zero.
        /// </summary>
        public unsafe static AbstractPlatformRichPresence RichPresence
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708854, XrefRangeEnd = 708857, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Invokes the rich presence getter with a zero instance pointer.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_RichPresence_Public_Static_get_AbstractPlatformRichPresence_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformRichPresence abstractPlatformRichPresence;
                if (result == IntPtr.Zero)
                {
                    abstractPlatformRichPresence = null;
                }
                else
                {
                    abstractPlatformRichPresence = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformRichPresence>(result);
                }
                return abstractPlatformRichPresence;
            }
        }

        /// <summary>
        /// Static environment service through the native getter. Note that the name hides
        /// System.Environment inside this class.
        /// </summary>
        public unsafe static AbstractPlatformEnvironment Environment
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708857, XrefRangeEnd = 708860, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Invokes the environment getter. The result is wrapped below only when it is
                // non-zero.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Environment_Public_Static_get_AbstractPlatformEnvironment_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformEnvironment abstractPlatformEnvironment;
                if (result == IntPtr.Zero)
                {
                    abstractPlatformEnvironment = null;
                }
                else
                {
                    abstractPlatformEnvironment = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformEnvironment>(result);
                }
                return abstractPlatformEnvironment;
            }
        }

        /// <summary>
        /// Static users service through the native getter, null on a zero native result.
        /// </summary>
        public unsafe static AbstractPlatformUsers Users
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708860, XrefRangeEnd = 708863, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Invokes the users getter with no arguments.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Users_Public_Static_get_AbstractPlatformUsers_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformUsers abstractPlatformUsers;
                if (result == IntPtr.Zero)
                {
                    abstractPlatformUsers = null;
                }
                else
                {
                    abstractPlatformUsers = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformUsers>(result);
                }
                return abstractPlatformUsers;
            }
        }

        /// <summary>
        /// Static lobby service through the native getter. Each read crosses into native code.
        /// </summary>
        public unsafe static AbstractPlatformLobby Lobby
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708863, XrefRangeEnd = 708866, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Invokes the lobby getter. A zero result becomes null below.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Lobby_Public_Static_get_AbstractPlatformLobby_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformLobby abstractPlatformLobby;
                if (result == IntPtr.Zero)
                {
                    abstractPlatformLobby = null;
                }
                else
                {
                    abstractPlatformLobby = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformLobby>(result);
                }
                return abstractPlatformLobby;
            }
        }

        /// <summary>
        /// Static leaderboards service through the native getter, the last of the service accessors
        /// that share this pattern.
        /// </summary>
        public unsafe static AbstractPlatformLeaderboards Leaderboards
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708866, XrefRangeEnd = 708869, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default;
                // Invokes the leaderboards getter with a zero instance pointer and no arguments.
                IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr_get_Leaderboards_Public_Static_get_AbstractPlatformLeaderboards_0, (IntPtr)0, null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                AbstractPlatformLeaderboards abstractPlatformLeaderboards;
                if (result == IntPtr.Zero)
                {
                    abstractPlatformLeaderboards = null;
                }
                else
                {
                    abstractPlatformLeaderboards = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformLeaderboards>(result);
                }
                return abstractPlatformLeaderboards;
            }
        }

        /// <summary>
        /// Creates a new native object and runs its native constructor. This is unlike the pointer
        /// constructor below, which only wraps an object that already exists.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(2)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 708873, RefRangeEnd = 708875, XrefRangeStart = 708869, XrefRangeEnd = 708873, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe AbstractPlatformManager() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr))
        {
            IntPtr exc = default;
            // Runs the native parameterless constructor on the freshly allocated object. If it
            // throws natively, the next line throws here, leaving an allocated but unconstructed
            // native object.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object without calling any native constructor. The pointer is
        /// handed to the base wrapper as is.
        /// </summary>
        public AbstractPlatformManager(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Direct access to the native mPlatform field at its runtime offset, bypassing any native
        /// getter or setter logic.
        /// </summary>
        public unsafe AbstractPlayablePlatform mPlatform
        {
            get
            {
                // Reads the field's pointer by adding the field offset to the object's address.
                // The NotNull conversion throws if this wrapper has no native object.
                IntPtr fieldValue = *(IntPtr*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>.NativeFieldInfoPtr_mPlatform));
                AbstractPlayablePlatform il2CppObjectFromPointer;
                if (fieldValue == IntPtr.Zero)
                {
                    // An empty field reads as null.
                    il2CppObjectFromPointer = null;
                }
                else
                {
                    il2CppObjectFromPointer = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlayablePlatform>(fieldValue);
                }
                return il2CppObjectFromPointer;
            }
            set
            {
                IntPtr self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes through il2cpp_gc_wbarrier_set_field rather than storing the pointer
                // directly, so the native garbage collector records the new reference. Assigning
                // null stores a zero pointer and clears the field.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>.NativeFieldInfoPtr_mPlatform), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Direct access to the native list of registered add-ons. The wrapper returned refers to
        /// the native list object, so adding to it changes the native collection.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<IPlatformAddon> mRegisteredAddons
        {
            get
            {
                // Same offset read as mPlatform, using the add-ons field handle.
                IntPtr fieldValue = *(IntPtr*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>.NativeFieldInfoPtr_mRegisteredAddons));
                Il2CppSystem.Collections.Generic.List<IPlatformAddon> il2CppObjectFromPointer;
                if (fieldValue == IntPtr.Zero)
                {
                    il2CppObjectFromPointer = null;
                }
                else
                {
                    // Wraps the native list as an Il2CppSystem List of IPlatformAddon, not as a
                    // System.Collections.Generic list.
                    il2CppObjectFromPointer = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<IPlatformAddon>>(fieldValue);
                }
                return il2CppObjectFromPointer;
            }
            set
            {
                IntPtr self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Uses the write barrier for the same reason as the mPlatform setter. Replacing
                // the list here does not copy any add-ons from the old one.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>.NativeFieldInfoPtr_mRegisteredAddons), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Managed view of the native state machine that drives Initialize. Natively it is a value
        /// type, so its methods run on the unboxed data inside the object this wrapper points to.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("Melvara.Porting.AbstractPlatformManager`1+<Initialize>d__2")]
        public sealed class _Initialize_d__2 : Il2CppSystem.ValueType
        {
            /// <summary>
            /// Field handles for the state machine's state, builder, owning manager, platform
            /// argument and pending awaiter. They are found by name in the static constructor
            /// below.
            /// </summary>
            private static readonly nint NativeFieldInfoPtr___1__state;
            private static readonly nint NativeFieldInfoPtr___t__builder;
            private static readonly nint NativeFieldInfoPtr___4__this;
            private static readonly nint NativeFieldInfoPtr_aPlatform;
            private static readonly nint NativeFieldInfoPtr___u__1;
            private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly nint NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            /// <summary>
            /// Resolves the nested native type for the same closed T as the outer class. It relies
            /// on the outer class pointer already being set, because the nested type is looked up
            /// inside it.
            /// </summary>
            static _Initialize_d__2()
            {
                // Finds the nested type by name inside the outer open generic class, closes it
                // over T's native type, and stores the closed class pointer for this wrapper type.
                Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr, "<Initialize>d__2"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr);
                // Field names are looked up exactly as they appear natively, so each lookup
                // depends on the native field names matching these strings.
                AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___1__state = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr, "<>1__state");
                AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___t__builder = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr, "<>t__builder");
                AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___4__this = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr, "<>4__this");
                AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr_aPlatform = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr, "aPlatform");
                AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___u__1 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr, "<>u__1");
                // Both methods are resolved by token in the nested closed class, after the class
                // pointer above is stored.
                AbstractPlatformManager<T>._Initialize_d__2.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr, 100663416);
                AbstractPlatformManager<T>._Initialize_d__2.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr, 100663417);
            }

            /// <summary>
            /// Advances the native state machine one step.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(4)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 708785, RefRangeEnd = 708789, XrefRangeStart = 708773, XrefRangeEnd = 708785, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // The instance pointer is il2cpp_object_unbox of the box, because methods on a
                // native value type take the address of its data rather than the boxed object.
                // Passing the box itself would make the method read the object header as fields.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>._Initialize_d__2.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Passes a state machine reference to the native SetStateMachine.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // One-slot argument array holding the state machine's native pointer, which is
                // zero if stateMachine is null.
                IntPtr* args = stackalloc IntPtr[1];
                *args = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                // As with MoveNext, the target is the unboxed data address of this value-type
                // instance.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AbstractPlatformManager<T>._Initialize_d__2.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Wraps an existing boxed native state machine without running any native code.
            /// </summary>
            public _Initialize_d__2(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a new boxed native instance of the closed nested class. No native
            /// constructor is invoked, so its fields start zeroed.
            /// </summary>
            public _Initialize_d__2() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>._Initialize_d__2>.NativeClassPtr))
            {
            }

            /// <summary>
            /// State field of the machine, read and written as a raw int at its offset.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    // Plain read at the field offset. No barrier is needed, because an int holds
                    // no object reference.
                    return *(int*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// The method builder stored inline in the state machine. It is read-only here.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    // il2cpp_value_box copies the struct stored at the field address into a new
                    // boxed object, so the returned builder is a snapshot, and changes to it do
                    // not reach the state machine's field.
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___t__builder)));
                }
            }

            /// <summary>
            /// The manager instance that started this Initialize run, stored as an object
            /// reference.
            /// </summary>
            public unsafe AbstractPlatformManager<T> __4__this
            {
                get
                {
                    // Reads the reference at the field offset of this boxed struct.
                    IntPtr fieldValue = *(IntPtr*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___4__this));
                    AbstractPlatformManager<T> il2CppObjectFromPointer;
                    if (fieldValue == IntPtr.Zero)
                    {
                        il2CppObjectFromPointer = null;
                    }
                    else
                    {
                        // The pool gives a wrapper typed as AbstractPlatformManager<T> for the
                        // native pointer, and null was handled above for a zero pointer.
                        il2CppObjectFromPointer = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformManager<T>>(fieldValue);
                    }
                    return il2CppObjectFromPointer;
                }
                set
                {
                    IntPtr self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Reference field, so the store goes through the write barrier like the
                    // manager's own fields.
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___4__this), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// The platform argument that was passed to Initialize, kept in the state machine while
            /// it runs.
            /// </summary>
            public unsafe AbstractPlayablePlatform aPlatform
            {
                get
                {
                    IntPtr fieldValue = *(IntPtr*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr_aPlatform));
                    AbstractPlayablePlatform il2CppObjectFromPointer;
                    if (fieldValue == IntPtr.Zero)
                    {
                        il2CppObjectFromPointer = null;
                    }
                    else
                    {
                        // Wraps the stored platform pointer, and the zero case yields null.
                        il2CppObjectFromPointer = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlayablePlatform>(fieldValue);
                    }
                    return il2CppObjectFromPointer;
                }
                set
                {
                    IntPtr self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Writes the platform reference through the write barrier, and null stores
                    // zero.
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr_aPlatform), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// The pending UniTask awaiter stored inline in the state machine. It is read-only
            /// here.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.UniTask.Awaiter __u__1
            {
                get
                {
                    // Boxes a copy of the awaiter struct at the field address and wraps it. The
                    // result reflects the field at the moment of the read and is not a live view.
                    return new Cysharp.Threading.Tasks.UniTask.Awaiter(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Cysharp.Threading.Tasks.UniTask.Awaiter>.NativeClassPtr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(AbstractPlatformManager<T>._Initialize_d__2.NativeFieldInfoPtr___u__1)));
                }
            }
        }

        private sealed class MethodInfoStoreGeneric_RegisterAddon_Public_Static_T2_T2_0<T2>
        {
            internal static IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(AbstractPlatformManager<T>.NativeMethodInfoPtr_RegisterAddon_Public_Static_T2_T2_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T2>.NativeClassPtr))}))));
        }

        /// <summary>
        /// One closed class per T2, so the static Pointer is computed once for each add-on type,
        /// the first time GetAddon&lt;T2&gt; reads it, and later calls reuse it.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_GetAddon_Public_Static_T2_0<T2>
        {
            /// <summary>
            /// Builds a reflection MethodInfo from the open GetAddon handle and the closed manager
            /// class, closes it over T2's native type with MakeGenericMethod, and turns that back
            /// into a native method handle. T2's class pointer must be registered for the type
            /// lookup to succeed.
            /// </summary>
            internal static IntPtr Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(AbstractPlatformManager<T>.NativeMethodInfoPtr_GetAddon_Public_Static_T2_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<AbstractPlatformManager<T>>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T2>.NativeClassPtr))}))));
        }
    }
}
