/*
 * Lets managed code capture the native main-thread reference and read it back. It can do this
 * either through native methods or by touching the static field directly. The static constructor
 * resolves the class, the mMainThread field and both methods once. CaptureMainThread and
 * MainThread run native code, while mMainThread reads or writes the field without running any
 * native method.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Threading;

namespace Melvara.Utils;

public abstract class PlatformUtils : Il2CppSystem.Object
{
    /// <summary>
    /// Handle for the native static field. Both accessors of mMainThread go through it.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_mMainThread;
    
    private static readonly IntPtr NativeMethodInfoPtr_CaptureMainThread_Public_Static_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_get_MainThread_Public_Static_get_Thread_0;
    
    static PlatformUtils()
    {
        Il2CppClassPointerStore<PlatformUtils>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Utils", "PlatformUtils");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlatformUtils>.NativeClassPtr);
        PlatformUtils.NativeFieldInfoPtr_mMainThread = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformUtils>.NativeClassPtr, "mMainThread");
        PlatformUtils.NativeMethodInfoPtr_CaptureMainThread_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformUtils>.NativeClassPtr, 100663322);
        PlatformUtils.NativeMethodInfoPtr_get_MainThread_Public_Static_get_Thread_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformUtils>.NativeClassPtr, 100663323);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708518, XrefRangeEnd = 708521, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void CaptureMainThread()
    {
        IntPtr exc = default;
        // A static call with a null instance and no arguments. Its only effect is whatever native
        // state the method changes, since nothing is returned.
        IL2CPP.il2cpp_runtime_invoke(PlatformUtils.NativeMethodInfoPtr_CaptureMainThread_Public_Static_Void_0, IntPtr.Zero, null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// The class is abstract, so this constructor runs only from a derived wrapper around an
    /// existing native object.
    /// </summary>
    public unsafe PlatformUtils(IntPtr pointer) : base(pointer)
    {
    }
    
    public static unsafe Thread mMainThread
    {
        get
        {
            IntPtr fieldValue;
            // Copies the field's pointer into a local. Zero becomes null; otherwise the pool
            // supplies a Thread wrapper.
            IL2CPP.il2cpp_field_static_get_value(PlatformUtils.NativeFieldInfoPtr_mMainThread, &fieldValue);
            return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Thread>(fieldValue);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(PlatformUtils.NativeFieldInfoPtr_mMainThread, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    public static unsafe Thread MainThread
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708521, XrefRangeEnd = 708522, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr exc = default;
            // Reads through the native getter rather than the field, and a zero result becomes
            // null.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(PlatformUtils.NativeMethodInfoPtr_get_MainThread_Public_Static_get_Thread_0, IntPtr.Zero, null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Thread>(result);
        }
    }
}
