/*
 * Lets managed code call a native platform add-on's generic Initialize method with a platform
 * manager. The static constructor resolves the native class and the open generic method once. The
 * nested store then builds a closed method for each type argument T by turning the native method
 * into a reflection object, calling MakeGenericMethod with T's native type, and converting the
 * result back to a method pointer. Initialize resolves the override on the object's runtime class
 * before invoking it.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting
{
    public class IPlatformAddon : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_AbstractPlatformManager_1_T_0;

        static IPlatformAddon()
        {
            Il2CppClassPointerStore<IPlatformAddon>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "IPlatformAddon");
            // The lookup is made inside the class resolved just above, so it must come after that
            // assignment. The result is the open generic definition and is never invoked until it
            // is closed over T.
            NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_AbstractPlatformManager_1_T_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlatformAddon>.NativeClassPtr, 100663418);
        }

        [CallerCount(0)]
        public virtual unsafe void Initialize<T>(AbstractPlatformManager<T> aManager) where T : AbstractPlatformManager<T>
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exc = IntPtr.Zero;

            var argument = IL2CPP.Il2CppObjectBaseToPtr(aManager);
            var method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_Initialize_Public_Abstract_Virtual_New_Void_AbstractPlatformManager_1_T_0<T>.Pointer);
            // The manager's native pointer is passed as a one-element argument array. A null
            // manager becomes a zero pointer here rather than an error, because the non-NotNull
            // conversion is used.
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&argument), ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        
        // IL2CPP pointer constructor
        public IPlatformAddon(IntPtr pointer) : base(pointer)
        {
        }
        
        // IL2CPP MethodInfo store
        private static class MethodInfoStoreGeneric_Initialize_Public_Abstract_Virtual_New_Void_AbstractPlatformManager_1_T_0<T>
        {
            /// <summary>
            /// Static field initialisation runs once for each distinct T, so each closed method is
            /// built on first use for that T and then reused.
            /// </summary>
            public static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(
                IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(
                    IL2CPP.il2cpp_method_get_object(
                        NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_Void_AbstractPlatformManager_1_T_0,
                        Il2CppClassPointerStore<IPlatformAddon>.NativeClassPtr))
                    .MakeGenericMethod(
                        new Il2CppReferenceArray<Il2CppSystem.Type>(new[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }
        )))); }
    }
}
