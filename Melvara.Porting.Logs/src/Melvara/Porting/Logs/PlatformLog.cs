/*
 * Lets managed code reach a native logging class. The static constructor looks up the native
 * class, its two fields and its methods once, and the properties and methods use those stored
 * handles afterwards. SetLogger and GetLogger are static, so they run on the native class with no
 * instance. The constructor and the Info, Warn, Error, Debug and Exception methods run on the
 * native object this wrapper points at. Each call puts its managed arguments into a native
 * argument array, invokes the native method through the runtime and raises any native exception as
 * a managed one, while mLogger and mPrefix read and write native field memory directly.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Melvara.Logs;
using System;
using System.Runtime.CompilerServices;

namespace Melvara.Porting.Logs;

public class PlatformLog : Il2CppSystem.Object
{
    /// <summary>
    /// Native field and method handles, set once by the static constructor; each member below reads
    /// only the handle it needs.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_mLogger;
    private static readonly nint NativeFieldInfoPtr_mPrefix;
    private static readonly nint NativeMethodInfoPtr_SetLogger_Public_Static_Void_IPlatformLogger_0;
    private static readonly nint NativeMethodInfoPtr_SetLogLevel_Public_Static_Void_PlatformLogLevel_0;
    private static readonly nint NativeMethodInfoPtr_GetLogger_Public_Static_PlatformLog_String_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_Info_Public_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_Warn_Public_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_Error_Public_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_Debug_Public_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_Exception_Public_Void_String_Exception_0;

    /// <summary>
    /// Static native field shared by the whole class, read and written in place instead of through
    /// a native method call.
    /// </summary>
    public unsafe static IPlatformLogger mLogger
    {
        get
        {
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_mLogger, &value);
            // A zero pointer comes back as null; any other pointer is turned into a managed
            // wrapper taken from Il2CppObjectPool.
            return value == IntPtr.Zero ? null : Il2CppObjectPool.Get<IPlatformLogger>(value);
        }
        set
        {
            // Stores the native pointer of the given wrapper straight into the static field, with
            // no native setter invoked.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_mLogger, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Instance field that holds a reference to a native string.
    /// </summary>
    public unsafe string mPrefix
    {
        get
        {
            // The field's address is the object's native base address plus the field offset
            // reported by the runtime.
            IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mPrefix);
            // Reads the native string pointer stored at that address and converts it to a managed
            // string.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
        }
        set
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Converts the value to a native string and stores it through the runtime's write
            // barrier, so the garbage collector sees the new reference; a plain pointer write
            // would bypass that.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mPrefix), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Runs before the type is first used: it finds the native class by assembly, namespace and
    /// class name, then finds the fields by name and the methods by metadata token.
    /// </summary>
    static PlatformLog()
    {
        Il2CppClassPointerStore<PlatformLog>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Logs.dll", "Melvara.Porting.Logs", "PlatformLog");
        // The native class is initialised, which runs its static setup, before any of its fields
        // or methods are looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr);
        NativeFieldInfoPtr_mLogger = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, "mLogger");
        NativeFieldInfoPtr_mPrefix = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, "mPrefix");
        NativeMethodInfoPtr_SetLogger_Public_Static_Void_IPlatformLogger_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663305);
        NativeMethodInfoPtr_SetLogLevel_Public_Static_Void_PlatformLogLevel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663306);
        NativeMethodInfoPtr_GetLogger_Public_Static_PlatformLog_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663307);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663308);
        NativeMethodInfoPtr_Info_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663309);
        NativeMethodInfoPtr_Warn_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663310);
        NativeMethodInfoPtr_Error_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663311);
        NativeMethodInfoPtr_Debug_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663312);
        NativeMethodInfoPtr_Exception_Public_Void_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr, 100663313);
    }

    /// <summary>
    /// Static call: the instance argument passed to the runtime is zero, and the single argument
    /// slot holds the native pointer of aLogger.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726310, XrefRangeEnd = 726314, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void SetLogger(IPlatformLogger aLogger)
    {
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(aLogger);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetLogger_Public_Static_Void_IPlatformLogger_0, IntPtr.Zero, (void**)args, ref exc);
        // A native exception comes back through exc and is raised here as a managed exception once
        // the call has returned.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Passes aPrefix as a native string to the native static method and wraps the object it
    /// returns; a zero result gives null.
    /// </summary>
    [CallerCount(15)]
    [CachedScanResults(RefRangeStart = 726322, RefRangeEnd = 726337, XrefRangeStart = 726320, XrefRangeEnd = 726322, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static PlatformLog GetLogger(string aPrefix)
    {
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.ManagedStringToIl2Cpp(aPrefix);
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetLogger_Public_Static_PlatformLog_String_0, IntPtr.Zero, (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<PlatformLog>(result);
    }

    /// <summary>
    /// Works in two steps. The chained constructor allocates a native object of this class and
    /// binds this wrapper to it. The body then runs the native constructor on that object with
    /// aPrefix.
    /// </summary>
    [CallerCount(103)]
    [CachedScanResults(RefRangeStart = 334, RefRangeEnd = 437, XrefRangeStart = 334, XrefRangeEnd = 437, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe PlatformLog(string aPrefix)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlatformLog>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.ManagedStringToIl2Cpp(aPrefix);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Instance call: the target is the native object behind this wrapper, and the message is
    /// converted to a native string in a one-slot stack array.
    /// </summary>
    [CallerCount(9)]
    [CachedScanResults(RefRangeStart = 726345, RefRangeEnd = 726354, XrefRangeStart = 726337, XrefRangeEnd = 726345, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Info(string aMessage)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[] { IL2CPP.ManagedStringToIl2Cpp(aMessage) };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Info_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Same call pattern as Info, bound to the native Warn method.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726354, XrefRangeEnd = 726362, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Warn(string aMessage)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[] { IL2CPP.ManagedStringToIl2Cpp(aMessage) };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Warn_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Same call pattern as Info, bound to the native Error method.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 726370, RefRangeEnd = 726372, XrefRangeStart = 726362, XrefRangeEnd = 726370, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Error(string aMessage)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[] { IL2CPP.ManagedStringToIl2Cpp(aMessage) };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Error_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Same call pattern as Info, bound to the native Debug method.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726372, XrefRangeEnd = 726380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Debug(string aMessage)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[] { IL2CPP.ManagedStringToIl2Cpp(aMessage) };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Debug_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Uses two argument slots in the order the native signature takes them: the message string
    /// first, then the native pointer of aException.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726380, XrefRangeEnd = 726394, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Exception(string aMessage, Il2CppSystem.Exception aException)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[]
        {
            IL2CPP.ManagedStringToIl2Cpp(aMessage),
            IL2CPP.Il2CppObjectBaseToPtr(aException)
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Exception_Public_Void_String_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps a native object that already exists, without running any native constructor; the
    /// allocating constructor above chains to it.
    /// </summary>
    public PlatformLog(IntPtr pointer)
        : base(pointer)
    {
    }
}
