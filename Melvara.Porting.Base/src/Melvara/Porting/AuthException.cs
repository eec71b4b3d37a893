/*
 * Wraps a native sign-in exception so managed code can read and set whether the error is meant for
 * the player, along with its translated message. The static constructor resolves the native class
 * and initializes it, then looks up both field handles and one constructor handle. The accessors
 * use these handles to find each field's offset inside the native object and read or write that
 * memory directly. Instances are made only from an existing native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Melvara.Porting;
using Melvara.Porting.Logs;
using Melvara.Utilities;

namespace Melvara.Porting;

public class AuthException : Il2CppSystem.Exception
{
	private static readonly IntPtr NativeFieldInfoPtr_mShouldShowError;

	private static readonly IntPtr NativeFieldInfoPtr_mLocalizedMessage;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_String_0;

	public unsafe bool mShouldShowError
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mShouldShowError);
			// The flag is read as a bool at the field's offset, and the setter writes it back in
			// the same form.
			return *(bool*)fieldAddress;
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mShouldShowError)) = value;
		}
	}

	public unsafe string mLocalizedMessage
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mLocalizedMessage);
			// The field stores a pointer to a native string, which is turned into a managed string
			// on each read.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The string reference is written through the GC write barrier so the collector sees
			// the newly stored reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mLocalizedMessage), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public AuthException(IntPtr pointer)
		: base(pointer)
	{
	}

	static AuthException()
	{
		// The class pointer is stored first because every field and method lookup that follows is
		// keyed on it.
		Il2CppClassPointerStore<AuthException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AuthException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AuthException>.NativeClassPtr);
		NativeFieldInfoPtr_mShouldShowError = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AuthException>.NativeClassPtr, "mShouldShowError");
		NativeFieldInfoPtr_mLocalizedMessage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AuthException>.NativeClassPtr, "mLocalizedMessage");
		NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthException>.NativeClassPtr, 100663465);
	}
}
