/*
 * Lets managed code reach a native logger class that keeps a logging level. The static constructor
 * looks up the native class, the mLogLevel field and the methods by token. Error, Info, Debug,
 * Exception and Warn each pass their arguments to the matching native method on this object. The
 * level is read and written directly in native memory through mLogLevel. Each forwarding method
 * puts its arguments into a stack array, invokes the native method and raises any native exception
 * as a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Melvara.Porting.Logs;
using System;

namespace Melvara.Logs;

public class DefaultPlatformLogger : Il2CppSystem.Object
{
    /// <summary>
    /// Handles set once by the static constructor; each method below uses only its own handle.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_mLogLevel;
    private static readonly nint NativeMethodInfoPtr_Error_Public_Virtual_Final_New_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_Info_Public_Virtual_Final_New_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_Debug_Public_Virtual_Final_New_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_Exception_Public_Virtual_Final_New_Void_String_Exception_0;
    private static readonly nint NativeMethodInfoPtr_Warn_Public_Virtual_Final_New_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_SetLogLevel_Public_Virtual_Final_New_Void_PlatformLogLevel_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// A value-type field, so it is read and written as raw memory at the object base plus the
    /// runtime-reported offset, with no conversion and no write barrier.
    /// </summary>
    public unsafe PlatformLogLevel mLogLevel
    {
        get
        {
            // Reinterprets the memory at that address as PlatformLogLevel; the managed enum must
            // be the same size as the native field for the read to be correct.
            return *(PlatformLogLevel*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mLogLevel));
        }
        // Writes the value in place; no native method runs for this write.
        set
        {
            *(PlatformLogLevel*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mLogLevel)) = value;
        }
    }

    /// <summary>
    /// Runs before the type is first used. It finds the native class in the same assembly as
    /// PlatformLog but under the Melvara.Logs namespace and initialises it. Then it finds
    /// mLogLevel by name and the methods by metadata token.
    /// </summary>
    static DefaultPlatformLogger()
    {
        Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Logs.dll", "Melvara.Logs", "DefaultPlatformLogger");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr);
        NativeFieldInfoPtr_mLogLevel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr, "mLogLevel");
        NativeMethodInfoPtr_Error_Public_Virtual_Final_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr, 100663315);
        NativeMethodInfoPtr_Info_Public_Virtual_Final_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr, 100663316);
        NativeMethodInfoPtr_Debug_Public_Virtual_Final_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr, 100663317);
        NativeMethodInfoPtr_Exception_Public_Virtual_Final_New_Void_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr, 100663318);
        NativeMethodInfoPtr_Warn_Public_Virtual_Final_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr, 100663319);
        NativeMethodInfoPtr_SetLogLevel_Public_Virtual_Final_New_Void_PlatformLogLevel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr, 100663320);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr, 100663321);
    }

    /// <summary>
    /// Passes the message to the native Error on this object: the message becomes a native string
    /// in a one-slot stack array, and any native exception is raised after the call.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726394, XrefRangeEnd = 726399, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Error(string aMessage)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[] { IL2CPP.ManagedStringToIl2Cpp(aMessage) };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Error_Public_Virtual_Final_New_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Same call pattern as Error, bound to the native Info method.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726399, XrefRangeEnd = 726404, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Info(string aMessage)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[] { IL2CPP.ManagedStringToIl2Cpp(aMessage) };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Info_Public_Virtual_Final_New_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Same call pattern as Error, bound to the native Debug method.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726404, XrefRangeEnd = 726409, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Debug(string aMessage)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[] { IL2CPP.ManagedStringToIl2Cpp(aMessage) };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Debug_Public_Virtual_Final_New_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Passes two slots in native parameter order: the message string, then the native pointer of
    /// aException.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726409, XrefRangeEnd = 726416, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Exception(string aMessage, Il2CppSystem.Exception aException)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[]
        {
            IL2CPP.ManagedStringToIl2Cpp(aMessage),
            IL2CPP.Il2CppObjectBaseToPtr(aException)
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Exception_Public_Virtual_Final_New_Void_String_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Same call pattern as Error, bound to the native Warn method.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726416, XrefRangeEnd = 726421, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe void Warn(string aMessage)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IntPtr* args = stackalloc[] { IL2CPP.ManagedStringToIl2Cpp(aMessage) };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Warn_Public_Virtual_Final_New_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Allocates a native object of this class and binds this wrapper to it through the pointer
    /// constructor. It then runs the native parameterless constructor.
    /// </summary>
    [CallerCount(0)]
    public unsafe DefaultPlatformLogger()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultPlatformLogger>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        // The argument array is null because the native constructor takes no arguments.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps a native object that already exists, without running its native constructor; the
    /// allocating constructor above chains to it.
    /// </summary>
    public DefaultPlatformLogger(IntPtr pointer)
        : base(pointer)
    {
    }
}
