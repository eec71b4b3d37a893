/*
 * Exposes two static data fields of the native assembly's private implementation class as managed
 * struct values. Each nested struct binds to a native nested type that the outer class pointer
 * locates by name, and both structs declare no managed fields. The outer static constructor
 * resolves the class in the empty namespace and looks up both fields by name, and each getter
 * copies the field's current value out of native static storage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

[ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
{
	[StructLayout(LayoutKind.Explicit, Size = 1276)]
	[ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=1276")]
	public struct StaticArrayInitTypeSize1276
	{
		static StaticArrayInitTypeSize1276()
		{
			// The lookup goes through the outer class pointer, so that pointer must already be
			// stored when this runs.
			Il2CppClassPointerStore<StaticArrayInitTypeSize1276>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=1276");
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 2520)]
	[ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=2520")]
	public struct StaticArrayInitTypeSize2520
	{
		static StaticArrayInitTypeSize2520()
		{
			Il2CppClassPointerStore<StaticArrayInitTypeSize2520>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=2520");
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr_Data1276;

	private static readonly IntPtr NativeFieldInfoPtr_Data2520;

	static _PrivateImplementationDetails_()
	{
		// The empty string is the namespace, because the native class is declared outside any
		// namespace.
		Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "", "<PrivateImplementationDetails>");
		NativeFieldInfoPtr_Data1276 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "054AC1D161EC1F870B46CE50115DA66AC4F1BA061E3A6B606BEBDDCFBCB45E6B");
		NativeFieldInfoPtr_Data2520 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "5F3B32B28815739303F2FD7A702E244A31D406575D16952C009DC8689D9753A7");
	}

	public _PrivateImplementationDetails_(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe static StaticArrayInitTypeSize1276 Data1276
	{
		get
		{
			StaticArrayInitTypeSize1276 value;
			// The static value is copied into a local struct, which is then returned by value, so
			// callers never hold a reference into native storage.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Data1276, &value);
			return value;
		}
	}

	public unsafe static StaticArrayInitTypeSize2520 Data2520
	{
		get
		{
			StaticArrayInitTypeSize2520 value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Data2520, &value);
			return value;
		}
	}
}
