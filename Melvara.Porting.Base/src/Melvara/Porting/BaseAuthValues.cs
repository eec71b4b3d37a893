/*
 * Gives managed code read and write access to a native object that holds a sign-in kind and an
 * access token. The static constructor finds the native class, runs its class initializer, and
 * resolves the field and constructor handles once. Each property adds its field's offset to the
 * object's native address and reads or writes memory there. The parameterless constructor
 * allocates a native instance and runs the native constructor on it, while the pointer constructor
 * only wraps an instance that already exists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Melvara.Porting;
using Melvara.Porting.Logs;
using Melvara.Utilities;

namespace Melvara.Porting;

public class BaseAuthValues : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr_authType;

	private static readonly IntPtr NativeFieldInfoPtr_token;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	public unsafe AuthTypes authType
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_authType);
			// The enum value is read straight from the native field's memory, so it must share the
			// native field's layout.
			return *(AuthTypes*)fieldAddress;
		}
		set
		{
			*(AuthTypes*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_authType)) = value;
		}
	}

	public unsafe string token
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_token);
			// The field holds a pointer to a native string, which is turned into a managed string
			// on each read.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The new string reference is stored through the GC write barrier so the native
			// collector tracks it, rather than by a plain pointer write.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_token), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	[CallerCount(0)]
	public unsafe BaseAuthValues()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseAuthValues>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// A native exception thrown by the constructor comes back in exc and is raised as a
		// managed exception by the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public BaseAuthValues(IntPtr pointer)
		: base(pointer)
	{
	}

	static BaseAuthValues()
	{
		// The class pointer must be set before the lookups below, since each field and method
		// handle is resolved against it.
		Il2CppClassPointerStore<BaseAuthValues>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "BaseAuthValues");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BaseAuthValues>.NativeClassPtr);
		NativeFieldInfoPtr_authType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BaseAuthValues>.NativeClassPtr, "authType");
		NativeFieldInfoPtr_token = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BaseAuthValues>.NativeClassPtr, "token");
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseAuthValues>.NativeClassPtr, 100663464);
	}
}
