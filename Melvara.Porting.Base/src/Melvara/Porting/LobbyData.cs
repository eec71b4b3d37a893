/*
 * Wraps a native lobby data object so managed code can read and write its room name and call its
 * native Serialize and Deserialize methods. The static constructor resolves the native class, runs
 * its class initializer and looks up the field and method handles once; every accessor and call
 * below then uses those stored handles. Serialize and Deserialize are resolved against the
 * object's actual native class, so a native subclass override runs in place of the base entry.
 * Instances either come from allocating a new native object and running its native constructor, or
 * from wrapping a pointer that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public class LobbyData : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr_ROOM_NAME;

	private static readonly IntPtr NativeFieldInfoPtr_FULL_DATA;

	private static readonly IntPtr NativeFieldInfoPtr_roomName;

	private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Public_Abstract_Virtual_New_Void_Il2CppStructArray_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_Serialize_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	static LobbyData()
	{
		// The class pointer must be stored first, because every field and method lookup below
		// reads it.
		Il2CppClassPointerStore<LobbyData>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "LobbyData");
		// Runs the native static initializer so that static fields such as ROOM_NAME already hold
		// their values when first read.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LobbyData>.NativeClassPtr);
		NativeFieldInfoPtr_ROOM_NAME = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyData>.NativeClassPtr, "ROOM_NAME");
		NativeFieldInfoPtr_FULL_DATA = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyData>.NativeClassPtr, "FULL_DATA");
		NativeFieldInfoPtr_roomName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyData>.NativeClassPtr, "roomName");
		// Methods are located by metadata token rather than by name, so each token must match the
		// loaded native assembly.
		NativeMethodInfoPtr_Deserialize_Public_Abstract_Virtual_New_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyData>.NativeClassPtr, 100663529);
		NativeMethodInfoPtr_Serialize_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyData>.NativeClassPtr, 100663530);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyData>.NativeClassPtr, 100663531);
	}

	[CallerCount(0)]
	public unsafe virtual void Deserialize(Il2CppStructArray<byte> aSerializedData)
	{
		// Throws at once if the wrapper holds no native object, before any argument is marshalled.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// One-slot argument array, because the native method takes a single byte array passed as
		// its object pointer; a null managed array becomes a null pointer.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(aSerializedData);
		// Finds the override on the runtime object and invokes it; a native exception is reported
		// through exc instead of being thrown.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Deserialize_Public_Abstract_Virtual_New_Void_Il2CppStructArray_1_Byte_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		// Turns any native exception captured in exc into a managed throw.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public unsafe virtual Il2CppStructArray<byte> Serialize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Serialize takes no arguments, so a null parameter array is passed.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Serialize_Public_Abstract_Virtual_New_Il2CppStructArray_1_Byte_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A null native result maps to null; otherwise the object pool supplies a managed wrapper
		// for the returned array pointer.
		return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(result);
	}

	/// <summary>
	/// The chained constructor allocates the native object, and the body then runs the protected
	/// native constructor on it; a failure there surfaces as a managed exception.
	/// </summary>
	[CallerCount(0)]
	public unsafe LobbyData()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LobbyData>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object and runs no native constructor.
	/// </summary>
	public LobbyData(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe static string ROOM_NAME
	{
		get
		{
			IntPtr fieldValue;
			// The static field holds a native string pointer, which is copied out and then
			// converted to a managed string.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ROOM_NAME, &fieldValue);
			return IL2CPP.Il2CppStringToManaged(fieldValue);
		}
		set
		{
			// The managed value is converted to a new native string before it is stored.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ROOM_NAME, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe static string FULL_DATA
	{
		get
		{
			IntPtr fieldValue;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_FULL_DATA, &fieldValue);
			return IL2CPP.Il2CppStringToManaged(fieldValue);
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_FULL_DATA, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string roomName
	{
		get
		{
			// Instance fields are reached by adding the field's offset to the object's native
			// address.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_roomName);
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the collector sees the new string reference
			// held by the object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_roomName), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
}
