/*
 * Lets managed code call a native logger through its interface by invoking the native methods. The
 * static constructor resolves the native interface class by assembly, namespace and name, then
 * caches one method handle per logging call. Each call checks that the wrapper still has a native
 * object and packs its arguments into a stack array of native pointers. It then resolves the
 * receiver's own implementation of the interface method, invokes it, and rethrows any native
 * exception as a managed one. Instances are only created around an existing native pointer, since
 * no allocating constructor exists.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem;
using IntPtr = System.IntPtr;

namespace Melvara.Porting.Logs
{
    public class IPlatformLogger : Il2CppObjectBase
    {
        /// <summary>
        /// Method handles for the interface are shared by all instances, and each call maps them to
        /// the receiver's implementation.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Error_Public_Abstract_Virtual_New_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_Info_Public_Abstract_Virtual_New_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_Debug_Public_Abstract_Virtual_New_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_Exception_Public_Abstract_Virtual_New_Void_String_Exception_0;

        private static readonly IntPtr NativeMethodInfoPtr_Warn_Public_Abstract_Virtual_New_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetLogLevel_Public_Abstract_Virtual_New_Void_PlatformLogLevel_0;

        static IPlatformLogger()
        {
            // The class is looked up by assembly file name, namespace and type name, so all three
            // must match the native metadata.
            Il2CppClassPointerStore<IPlatformLogger>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Logs.dll", "Melvara.Porting.Logs", "IPlatformLogger");
            // Methods are found by metadata token within that class rather than by name.
            NativeMethodInfoPtr_Error_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlatformLogger>.NativeClassPtr, 100663299);
            NativeMethodInfoPtr_Info_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlatformLogger>.NativeClassPtr, 100663300);
            NativeMethodInfoPtr_Debug_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlatformLogger>.NativeClassPtr, 100663301);
            NativeMethodInfoPtr_Exception_Public_Abstract_Virtual_New_Void_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlatformLogger>.NativeClassPtr, 100663302);
            NativeMethodInfoPtr_Warn_Public_Abstract_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlatformLogger>.NativeClassPtr, 100663303);
            NativeMethodInfoPtr_SetLogLevel_Public_Abstract_Virtual_New_Void_PlatformLogLevel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlatformLogger>.NativeClassPtr, 100663304);
        }

        /// <summary>
        /// The only constructor, which wraps a logger object that already exists on the native
        /// side.
        /// </summary>
        public IPlatformLogger(IntPtr pointer) : base(pointer)
        {
        }

        [CallerCount(0)]
        public virtual unsafe void Error(string aMessage)
        {
            // The returned pointer is discarded. The call is made only for its throw when the
            // wrapper has no native object, which happens before the message is converted.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            // One slot holds the argument: a pointer to a native string copy of `aMessage`.
            void** args = stackalloc void*[1];
            *args = (void*)IL2CPP.ManagedStringToIl2Cpp(aMessage);
            // `il2cpp_object_get_virtual_method` picks the implementation on the receiver's actual
            // class, so whichever native logger this wraps handles the call.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Error_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            // A non-zero exception pointer means the native logger threw, and it is raised here as
            // a managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        public virtual unsafe void Info(string aMessage)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            void** args = stackalloc void*[1];
            *args = (void*)IL2CPP.ManagedStringToIl2Cpp(aMessage);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Info_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        public virtual unsafe void Debug(string aMessage)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            void** args = stackalloc void*[1];
            *args = (void*)IL2CPP.ManagedStringToIl2Cpp(aMessage);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Debug_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        public virtual unsafe void Exception(string aMessage, Il2CppSystem.Exception aException)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            // Two slots hold the arguments in parameter order: the message string, then the
            // exception object.
            void** args = stackalloc void*[2];
            *args = (void*)IL2CPP.ManagedStringToIl2Cpp(aMessage);
            // The non-throwing conversion is used here, so a null `aException` is passed to the
            // native logger as a zero pointer.
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(aException);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Exception_Public_Abstract_Virtual_New_Void_String_Exception_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        public virtual unsafe void Warn(string aMessage)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            void** args = stackalloc void*[1];
            *args = (void*)IL2CPP.ManagedStringToIl2Cpp(aMessage);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Warn_Public_Abstract_Virtual_New_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            // As with the other levels, an exception thrown inside the native `Warn` surfaces to
            // the caller as a managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
