/*
 * Wraps a native record that describes a durable: a product name, a string store id and an
 * unsigned numeric store id. The same data can be reached in two ways. The getter properties call
 * the native getter methods through the runtime, while the m-prefixed properties read and write
 * the backing fields directly at their native offsets. The static constructor resolves the class,
 * runs its initialiser, and caches the field pointers by name and the method pointers by token
 * before any member uses them.
 */
using System;
using System.Runtime.CompilerServices;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting
{
    public class MarketplaceDurable : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr_mProductName;

        private static readonly IntPtr NativeFieldInfoPtr_mXboxStoreId;

        private static readonly IntPtr NativeFieldInfoPtr_mSteamStoreId;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_String_UInt32_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_ProductName_Public_get_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_XboxStoreId_Public_get_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_SteamStoreId_Public_get_UInt32_0;

        static MarketplaceDurable()
        {
            Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "MarketplaceDurable");
            // Runs the native class's static initialiser before any field offset is read or any
            // method is invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr);
            NativeFieldInfoPtr_mProductName =
                IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr, "mProductName");
            NativeFieldInfoPtr_mXboxStoreId =
                IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr, "mXboxStoreId");
            NativeFieldInfoPtr_mSteamStoreId =
                IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr, "mSteamStoreId");
            NativeMethodInfoPtr__ctor_Public_Void_String_String_UInt32_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr, 100663423);
            NativeMethodInfoPtr_get_ProductName_Public_get_String_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr, 100663424);
            NativeMethodInfoPtr_get_XboxStoreId_Public_get_String_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr, 100663425);
            NativeMethodInfoPtr_get_SteamStoreId_Public_get_UInt32_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MarketplaceDurable>.NativeClassPtr, 100663426);
        }

        public unsafe string ProductName
        {
            [CallerCount(18)]
            [CachedScanResults(RefRangeStart = 5, RefRangeEnd = 23, XrefRangeStart = 5, XrefRangeEnd = 23,
                MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                // Fails early if the wrapper holds no native object. The no-argument getter is
                // then invoked, and its native string is copied into a managed string; a zero
                // result comes back as null.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = IntPtr.Zero;
                var result =
                    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ProductName_Public_get_String_0,
                        IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        public unsafe string XboxStoreId
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5,
                MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = IntPtr.Zero;
                var result =
                    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_XboxStoreId_Public_get_String_0,
                        IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        public unsafe uint SteamStoreId
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 437, RefRangeEnd = 438, XrefRangeStart = 437, XrefRangeEnd = 438, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = IntPtr.Zero;
                var result =
                    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SteamStoreId_Public_get_UInt32_0,
                        IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // Value-type results come back boxed from the native invoke, so the object is
                // unboxed and its four bytes are read as the uint.
                return *(uint*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        // IL2CPP pointer constructor
        public MarketplaceDurable(IntPtr pointer) : base(pointer)
        {
        }

        // IL2CPP fields
        public unsafe string mProductName
        {
            get
            {
                // The slot holds a pointer to a native string. It is dereferenced first and then
                // converted, which yields null when the pointer is zero.
                var fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mProductName);
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
            }
            set
            {
                var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The value is copied into a new native string, and the new reference is stored
                // through the garbage collector's write barrier rather than by a plain store, so
                // the native collector sees the updated field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(
                    self,
                    self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mProductName),
                    IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe string mXboxStoreId
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mXboxStoreId);
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
            }
            set
            {
                var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(
                    self,
                    self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mXboxStoreId),
                    IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe uint mSteamStoreId
        {
            get
            {
                var fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mSteamStoreId);
                // A uint is stored inline, so it is read straight from the slot. Neither this
                // getter nor the setter below needs a string conversion or a write barrier, since
                // no reference is involved.
                return *(uint*)fieldAddress;
            }
            set
            {
                *(uint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                         (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mSteamStoreId)) = value;
            }
        }
    }
}
