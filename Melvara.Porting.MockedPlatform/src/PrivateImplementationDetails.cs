/*
 * Gives managed code access to a native holder class with two static fields of fixed-size byte
 * blob types, 1272 and 462 bytes long. The static constructor finds the class and both fields by
 * name. Each property copies the field's current bytes into a local struct of the same size and
 * returns it.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;

using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;

// <PrivateImplementationDetails>
[ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class PrivateImplementationDetails : Il2CppSystem.Object
{
    /// <summary>
    /// Field handles found by native name in the static constructor and read by the two properties.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Data1272;
    private static readonly IntPtr NativeFieldInfoPtr_Data462;

    static PrivateImplementationDetails()
    {
        Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.MockedPlatform.dll", "", "<PrivateImplementationDetails>");
        NativeFieldInfoPtr_Data1272 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr, "7C3BBE3685443F49B5659CD0D992B990AA88E1F8634655184A36A67591E5EB82");
        NativeFieldInfoPtr_Data462 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr, "EC2095F18AB8B4E265C1762D410CC50C1A04C74E04AE19D937BCE78FB3547FED");
    }

    /// <summary>
    /// Wraps an existing native object; this is the only instance constructor.
    /// </summary>
    public PrivateImplementationDetails(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// il2cpp_field_static_get_value writes the field's bytes to the local's address, so the
    /// struct's explicit Size has to equal the native field's size, here 1272 bytes.
    /// </summary>
    public static unsafe StaticArrayInitTypeSize1272 Data1272
    {
        get
        {
            StaticArrayInitTypeSize1272 value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Data1272, &value);
            return value;
        }
    }

    /// <summary>
    /// Same copy as Data1272, for the 462-byte field.
    /// </summary>
    public static unsafe StaticArrayInitTypeSize462 Data462
    {
        get
        {
            StaticArrayInitTypeSize462 value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Data462, &value);
            return value;
        }
    }

    /// <summary>
    /// Has no fields, only an explicit 462-byte size so that it can hold the copied bytes; its
    /// static constructor links it to the native nested type.
    /// </summary>
    [ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=462")]
    [StructLayout(LayoutKind.Explicit, Size = 462)]
    public struct StaticArrayInitTypeSize462
    {
        static StaticArrayInitTypeSize462()
        {
            Il2CppClassPointerStore<StaticArrayInitTypeSize462>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr, "__StaticArrayInitTypeSize=462");
        }
    }

    /// <summary>
    /// Same as the 462-byte struct, sized at 1272 bytes.
    /// </summary>
    [ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=1272")]
    [StructLayout(LayoutKind.Explicit, Size = 1272)]
    public struct StaticArrayInitTypeSize1272
    {
        static StaticArrayInitTypeSize1272()
        {
            Il2CppClassPointerStore<StaticArrayInitTypeSize1272>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PrivateImplementationDetails>.NativeClassPtr, "__StaticArrayInitTypeSize=1272");
        }
    }
}
