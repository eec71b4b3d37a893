/*
 * Wraps a native storage exception that carries an integer error code alongside its message.
 * NO_SPACE and OTHER are read-only static integers read from the native class, and errorCode is
 * meant to be compared against them. errorCode reads and writes the native instance field in place
 * at its offset. The only managed constructor wraps an existing native pointer, so instances come
 * from exceptions that native code has created.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public class StorageException : Il2CppSystem.Exception
{
	private static readonly IntPtr NativeFieldInfoPtr_NO_SPACE;

	private static readonly IntPtr NativeFieldInfoPtr_OTHER;

	private static readonly IntPtr NativeFieldInfoPtr_errorCode;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Int32_0;

	static StorageException()
	{
		Il2CppClassPointerStore<StorageException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "StorageException");
		// Class init runs so that the static code fields hold their values before NO_SPACE or
		// OTHER is read.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StorageException>.NativeClassPtr);
		NativeFieldInfoPtr_NO_SPACE = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StorageException>.NativeClassPtr, "NO_SPACE");
		NativeFieldInfoPtr_OTHER = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StorageException>.NativeClassPtr, "OTHER");
		NativeFieldInfoPtr_errorCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StorageException>.NativeClassPtr, "errorCode");
		NativeMethodInfoPtr__ctor_Public_Void_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StorageException>.NativeClassPtr, 100663536);
	}

	public StorageException(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe static int NO_SPACE
	{
		get
		{
			int value;
			// The static value is copied out of native static storage; there is no setter, so
			// managed code cannot change these codes.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_NO_SPACE, &value);
			return value;
		}
	}

	public unsafe static int OTHER
	{
		get
		{
			int value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_OTHER, &value);
			return value;
		}
	}

	public unsafe int errorCode
	{
		get
		{
			// The code sits at the object's native address plus the field offset and is read there
			// directly.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_errorCode);
			return *(int*)fieldAddress;
		}
		set
		{
			// Unlike roomName, this plain integer is written directly with no write barrier, since
			// it holds no object reference.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_errorCode);
			*(int*)fieldAddress = value;
		}
	}
}
