/*
 * Wraps a native AES-256 helper object so managed code can create it, call its native methods and
 * read or write its fields. The static constructor resolves the native class, then field handles
 * by name and method handles by token, and the members below rely on those cached handles.
 * Constructors allocate a native instance and run a native constructor on it. Method wrappers pack
 * arguments into a pointer array, call il2cpp_runtime_invoke and rethrow any native exception.
 * Field properties find each field at the instance pointer plus its runtime-reported offset, wrap
 * non-zero pointers through the object pool and write through the GC write barrier.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.IO;
using Il2CppSystem.Security.Cryptography;

namespace Melvara.Encryption;

/// <summary>
/// Managed proxy whose identity is a pointer to a native instance. All state lives in that native
/// object, so reads and writes here go straight to native memory rather than to managed copies.
/// </summary>
public class AES256DataEncryption : Il2CppSystem.Object
{
	/// <summary>
	/// Native field handles, looked up once by field name in the static constructor. They hold
	/// field metadata, not addresses; each property asks the runtime for the byte offset at every
	/// access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_mCryptoProvider;

	private static readonly IntPtr NativeFieldInfoPtr_mEncryptor;

	private static readonly IntPtr NativeFieldInfoPtr_mDecryptor;

	private static readonly IntPtr NativeFieldInfoPtr_mStreamBuffer;

	private static readonly IntPtr NativeFieldInfoPtr_mAesKeyBytes;

	private static readonly IntPtr NativeFieldInfoPtr_mAesIvBytes;

	/// <summary>
	/// Native method handles, looked up by metadata token in the static constructor. Each wrapper
	/// passes exactly one of them to il2cpp_runtime_invoke, so pairing a handle with the wrong
	/// wrapper would call the wrong native method or overload.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_String_EncryptionKeyEncoding_0;

	private static readonly IntPtr NativeMethodInfoPtr_Reset_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_ChangeKey_Public_Void_Il2CppStructArray_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_ChangeKey_Public_Void_String_EncryptionKeyEncoding_0;

	private static readonly IntPtr NativeMethodInfoPtr_ChangeIV_Public_Void_Il2CppStructArray_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_ChangeIV_Public_Void_String_EncryptionKeyEncoding_0;

	private static readonly IntPtr NativeMethodInfoPtr_EncryptData_Public_Int32_Il2CppStructArray_1_Byte_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_EncryptDataAlloc_Public_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_DecryptData_Public_Int32_Il2CppStructArray_1_Byte_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_DecryptDataAlloc_Public_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_ResetStream_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Decryptor_Private_get_ICryptoTransform_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Encryptor_Private_get_ICryptoTransform_0;

	static AES256DataEncryption()
	{
		// The class pointer must be stored first, because every field and method lookup below
		// takes it as input and would otherwise search a zero class.
		Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Utilities.dll", "Melvara.Encryption", "AES256DataEncryption");
		// Runs the native class initializer before any member is touched, so native static state
		// is ready by the time a constructor or method is invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr);
		AES256DataEncryption.NativeFieldInfoPtr_mCryptoProvider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, "mCryptoProvider");
		AES256DataEncryption.NativeFieldInfoPtr_mEncryptor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, "mEncryptor");
		AES256DataEncryption.NativeFieldInfoPtr_mDecryptor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, "mDecryptor");
		AES256DataEncryption.NativeFieldInfoPtr_mStreamBuffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, "mStreamBuffer");
		AES256DataEncryption.NativeFieldInfoPtr_mAesKeyBytes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, "mAesKeyBytes");
		AES256DataEncryption.NativeFieldInfoPtr_mAesIvBytes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, "mAesIvBytes");
		// Method handles come from fixed tokens rather than names. Overloads that share a name,
		// such as the constructors and the ChangeKey and ChangeIV pairs, are told apart only by
		// these tokens.
		AES256DataEncryption.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663301);
		AES256DataEncryption.NativeMethodInfoPtr__ctor_Public_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663302);
		AES256DataEncryption.NativeMethodInfoPtr__ctor_Public_Void_String_String_EncryptionKeyEncoding_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663303);
		AES256DataEncryption.NativeMethodInfoPtr_Reset_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663304);
		AES256DataEncryption.NativeMethodInfoPtr_ChangeKey_Public_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663305);
		AES256DataEncryption.NativeMethodInfoPtr_ChangeKey_Public_Void_String_EncryptionKeyEncoding_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663306);
		AES256DataEncryption.NativeMethodInfoPtr_ChangeIV_Public_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663307);
		AES256DataEncryption.NativeMethodInfoPtr_ChangeIV_Public_Void_String_EncryptionKeyEncoding_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663308);
		AES256DataEncryption.NativeMethodInfoPtr_EncryptData_Public_Int32_Il2CppStructArray_1_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663309);
		AES256DataEncryption.NativeMethodInfoPtr_EncryptDataAlloc_Public_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663310);
		AES256DataEncryption.NativeMethodInfoPtr_DecryptData_Public_Int32_Il2CppStructArray_1_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663311);
		AES256DataEncryption.NativeMethodInfoPtr_DecryptDataAlloc_Public_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663312);
		AES256DataEncryption.NativeMethodInfoPtr_ResetStream_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663313);
		AES256DataEncryption.NativeMethodInfoPtr_get_Decryptor_Private_get_ICryptoTransform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663314);
		AES256DataEncryption.NativeMethodInfoPtr_get_Encryptor_Private_get_ICryptoTransform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr, 100663315);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 724382, XrefRangeEnd = 724388, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AES256DataEncryption() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr))
	{
		// The native constructor takes no arguments, so a null argument array is passed. exc
		// receives any native exception thrown during the call.
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		// If the native constructor threw, exc is non-zero and the exception is rethrown here
		// as a managed exception. The object is already allocated at that point but may be left
		// partly initialised.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a native instance through the pointer constructor, then runs the native two-array
	/// constructor on it with the IV and key.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 724388, XrefRangeEnd = 724394, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AES256DataEncryption(Il2CppStructArray<byte> aIV, Il2CppStructArray<byte> aKey) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AES256DataEncryption>.NativeClassPtr))
	{
		IntPtr exc = default;
		// The argument slots must follow the native parameter order: IV in slot 0 and key in slot
		// 1. Swapping them would silently install the key as the IV and the IV as the key, and
		// nothing here checks lengths.
		void** args = stackalloc void*[2];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(aIV);
		args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(aKey);
		IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr__ctor_Public_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Invokes the native Reset on this instance with no arguments. Any native failure surfaces as
	/// a managed exception after the call returns.
	/// </summary>
	[CallerCount(4)]
	[CachedScanResults(RefRangeStart = 724405, RefRangeEnd = 724409, XrefRangeStart = 724405, XrefRangeEnd = 724405, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Reset()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr_Reset_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Passes the new key array by reference to the native ChangeKey. The array is handed over as a
	/// native pointer, so later changes to it are visible to native code if it keeps the reference.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 724409, XrefRangeEnd = 724410, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ChangeKey(Il2CppStructArray<byte> aKey)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		// A single argument slot holds the key pointer. il2cpp_runtime_invoke reads as many slots
		// as the native method declares, so the slot count must match its signature.
		void** args = stackalloc void*[1];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(aKey);
		IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr_ChangeKey_Public_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Passes the new key as text to the native ChangeKey overload, with the encoding that turns
	/// the text into key bytes.
	/// </summary>
	[CallerCount(0)]
	public unsafe void ChangeKey(string aKey, EncryptionKeyEncoding aEncoding)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		void** args = stackalloc void*[2];
		*args = (void*)IL2CPP.ManagedStringToIl2Cpp(aKey);
		args[1] = &aEncoding;
		IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr_ChangeKey_Public_Void_String_EncryptionKeyEncoding_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Same pattern as ChangeKey, but forwarding the IV array to the native ChangeIV through one
	/// argument slot.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 724416, XrefRangeEnd = 724417, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ChangeIV(Il2CppStructArray<byte> aIV)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		void** args = stackalloc void*[1];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(aIV);
		IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr_ChangeIV_Public_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Invokes the native ResetStream with no arguments. The effect on mStreamBuffer is decided
	/// natively, not here.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 724501, XrefRangeEnd = 724502, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ResetStream()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr_ResetStream_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Read-only view of the transform returned by the native Decryptor getter. It may differ from
	/// mDecryptor, which reads the raw field without running native code.
	/// </summary>
	public unsafe ICryptoTransform Decryptor
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 724504, RefRangeEnd = 724506, XrefRangeStart = 724502, XrefRangeEnd = 724504, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// The call's return value is the native object pointer for the transform. It is only
			// valid to use once the exception check on the next line has passed.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr_get_Decryptor_Private_get_ICryptoTransform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero return maps to null. Otherwise Il2CppObjectPool.Get yields a managed wrapper
			// for that pointer, so two reads of the same native transform refer to the same native
			// object.
			return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<ICryptoTransform>(result);
		}
	}

	/// <summary>
	/// Native-getter counterpart of Decryptor for the encrypting transform. It follows the same
	/// invoke, exception check and null mapping.
	/// </summary>
	public unsafe ICryptoTransform Encryptor
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 724508, RefRangeEnd = 724510, XrefRangeStart = 724506, XrefRangeEnd = 724508, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(AES256DataEncryption.NativeMethodInfoPtr_get_Encryptor_Private_get_ICryptoTransform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<ICryptoTransform>(result);
		}
	}

	/// <summary>
	/// Wraps an existing native instance without running any native constructor. The other
	/// constructors use it to bind the freshly allocated object before invoking the native
	/// constructor.
	/// </summary>
	public AES256DataEncryption(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Raw access to the native provider field. Reading it runs no native logic, and writing it
	/// only replaces the reference.
	/// </summary>
	public unsafe AesCryptoServiceProvider mCryptoProvider
	{
		get
		{
			// Field address is the instance pointer plus the runtime-reported offset. For example,
			// if the instance is at 0x1000 and the offset is 0x10, the field is read at 0x1010.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mCryptoProvider);
			// The field stores an object reference, so the pointer-sized value at that address is
			// the referenced object's native pointer.
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			// A zero pointer means the field is unset and yields null rather than a wrapper around
			// address zero.
			return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AesCryptoServiceProvider>(fieldValue);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through il2cpp_gc_wbarrier_set_field instead of a plain pointer write so the
			// native garbage collector is told about the new reference. A raw store could let it
			// free or move an object that is still referenced.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mCryptoProvider), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to the encrypting transform field, with the same offset read and write-barrier
	/// store as mCryptoProvider. Assigning it replaces only this field and does not touch the
	/// provider or mDecryptor.
	/// </summary>
	public unsafe ICryptoTransform mEncryptor
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mEncryptor);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<ICryptoTransform>(fieldValue);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mEncryptor), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to the decrypting transform field. It is kept independent of mEncryptor, so
	/// assigning one does not change the other.
	/// </summary>
	public unsafe ICryptoTransform mDecryptor
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mDecryptor);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<ICryptoTransform>(fieldValue);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mDecryptor), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to the native memory stream field. Replacing it here swaps only the reference;
	/// ResetStream is the native path for acting on the stream.
	/// </summary>
	public unsafe MemoryStream mStreamBuffer
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mStreamBuffer);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<MemoryStream>(fieldValue);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mStreamBuffer), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to the stored key array. Writing it changes only this field and does not rebuild
	/// mEncryptor or mDecryptor, unlike calling ChangeKey, which goes through native code.
	/// </summary>
	public unsafe Il2CppStructArray<byte> mAesKeyBytes
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mAesKeyBytes);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mAesKeyBytes), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to the stored IV array. It follows the same rules as mAesKeyBytes: an assignment
	/// replaces the reference only, while ChangeIV runs native logic.
	/// </summary>
	public unsafe Il2CppStructArray<byte> mAesIvBytes
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mAesIvBytes);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			return (fieldValue == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The barrier store also applies when value is a different wrapper for the same array,
			// because only the underlying native pointer is written.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AES256DataEncryption.NativeFieldInfoPtr_mAesIvBytes), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
