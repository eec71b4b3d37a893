/*
 * Lets managed add-on code drive a native save-data cache object through raw runtime calls. The
 * static constructor resolves the native class and every field and method handle once, by name or
 * by metadata token. The property accessors then read and write the object's native fields at
 * their runtime offsets. Each method packs its arguments into a pointer array and calls through
 * InvokeMethod, which rethrows any native exception as a managed one. The nested types give the
 * same kind of access to a native helper type holding two bool-returning Func fields, and to three
 * native value types tied to PreloadData, DoSaveData and DoDeleteData.
 */
using System;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Melvara.Porting.Logs;
using KeyValuePair = Il2CppSystem.Collections.Generic.KeyValuePair<string, Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>;
using ValueTuple = Il2CppSystem.ValueTuple<Melvara.Porting.Addon.SaveDataCache.OperationType, string>;

namespace Melvara.Porting.Addon {
    /// <summary>
    /// Caches save data, so that reading/writing of save data becomes more cpu efficient.
    /// </summary>
    public class SaveDataCache : Il2CppSystem.Object {
        /// <summary>
        /// The first element of each queued tuple. Default C# numbering gives Save 0 and Delete 1,
        /// so reordering the members changes the values those tuples carry.
        /// </summary>
        public enum OperationType {
            Save,
            Delete
        }

        /// <summary>
        /// Native field-info handles, filled once by the static constructor; instance accessors
        /// turn them into offsets, and the Log accessor uses its handle for static get and set.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Log;
        private static readonly IntPtr NativeFieldInfoPtr_dataCache;
        private static readonly IntPtr NativeFieldInfoPtr_busy;
        private static readonly IntPtr NativeFieldInfoPtr_operationQueue;
        private static readonly IntPtr NativeFieldInfoPtr_storage;
        /// <summary>
        /// Native method handles resolved by metadata token; every wrapper method below passes one
        /// of these to InvokeMethod.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;
        /// <summary>
        /// This handle is for the open generic Initialize; it is never invoked directly, only
        /// closed over a concrete T by MethodInfoStoreGeneric.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_AbstractPlatformManager_1_T_0;
        private static readonly IntPtr NativeMethodInfoPtr_PreloadData_Public_UniTask_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetData_Public_Il2CppStructArray_1_Byte_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetAllEntriesInFolder_Public_List_1_KeyValuePair_2_String_Il2CppStructArray_1_Byte_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_SaveData_Public_Void_String_Il2CppStructArray_1_Byte_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_DeleteData_Public_Void_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_DoSaveData_Private_UniTaskVoid_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_DoDeleteData_Private_UniTaskVoid_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_DequeueNextOp_Private_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Runs once, before the first use of any static or instance member, so every handle below
        /// is set before a wrapper call can use it.
        /// </summary>
        static SaveDataCache() {
            // The class pointer is stored first because every later lookup here, and the nested
            // types' lookups of "<>c" and the other nested names, start from it.
            Il2CppClassPointerStore<SaveDataCache>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Addons.dll", "Melvara.Porting.Addon", "SaveDataCache");
            IntPtr classPtr = Il2CppClassPointerStore<SaveDataCache>.NativeClassPtr;
            // Runs the native class's static initialization before any field is touched, so the
            // static Log field is in place when the accessor reads or writes it.
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            // Lookups use the exact native field names; renaming a native field requires changing
            // the string here as well.
            NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(classPtr, "Log");
            NativeFieldInfoPtr_dataCache = IL2CPP.GetIl2CppField(classPtr, "dataCache");
            NativeFieldInfoPtr_busy = IL2CPP.GetIl2CppField(classPtr, "busy");
            NativeFieldInfoPtr_operationQueue = IL2CPP.GetIl2CppField(classPtr, "operationQueue");
            NativeFieldInfoPtr_storage = IL2CPP.GetIl2CppField(classPtr, "storage");
            // Methods are matched by token, not by name, so these numbers must belong to the same
            // assembly build that is loaded at runtime.
            NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663309);
            NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_AbstractPlatformManager_1_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663310);
            NativeMethodInfoPtr_PreloadData_Public_UniTask_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663311);
            NativeMethodInfoPtr_GetData_Public_Il2CppStructArray_1_Byte_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663312);
            NativeMethodInfoPtr_GetAllEntriesInFolder_Public_List_1_KeyValuePair_2_String_Il2CppStructArray_1_Byte_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663313);
            NativeMethodInfoPtr_SaveData_Public_Void_String_Il2CppStructArray_1_Byte_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663314);
            NativeMethodInfoPtr_DeleteData_Public_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663315);
            NativeMethodInfoPtr_DoSaveData_Private_UniTaskVoid_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663316);
            NativeMethodInfoPtr_DoDeleteData_Private_UniTaskVoid_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663317);
            NativeMethodInfoPtr_DequeueNextOp_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663318);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663319);
        }

        /// <summary>
        /// Every native call in this file goes through here. The exception slot starts at zero; a
        /// native throw is reported through it instead of unwinding, and RaiseExceptionIfNecessary
        /// turns a nonzero value into a managed exception, so a result is only returned when the
        /// call succeeded. For value-type returns the result is a boxed object, which is why
        /// callers unbox it.
        /// </summary>
        private static unsafe IntPtr InvokeMethod(IntPtr method, IntPtr instance, void** args) {
            IntPtr exception = IntPtr.Zero;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, instance, args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }

        /// <summary>
        /// A zero pointer maps to C# null instead of a wrapper around address zero, so a native
        /// null field or return value reaches callers as null. Any other pointer goes through the
        /// object pool to get its wrapper.
        /// </summary>
        private static T WrapPointer<T>(IntPtr pointer) where T : Il2CppObjectBase {
            return pointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<T>(pointer);
        }

        /// <summary>
        /// Computes the raw address of an instance field as object pointer plus the field's runtime
        /// offset; for example an object at 0x1000 with a field offset of 0x18 gives 0x1018. The
        /// NotNull conversion rejects a null target before any pointer arithmetic.
        /// </summary>
        private static unsafe byte* FieldAddress(Il2CppObjectBase target, IntPtr field) {
            return (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(target) + (int)IL2CPP.il2cpp_field_get_offset(field);
        }

        /// <summary>
        /// Reference fields are written through the GC write barrier call rather than a plain
        /// store, so the collector sees the new reference. Plain value fields such as busy and the
        /// state counters are written directly because they hold no reference.
        /// </summary>
        private static unsafe void SetReferenceField(Il2CppObjectBase target, IntPtr field, IntPtr value) {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(target);
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(field), value);
        }

        /// <summary>
        /// Copies the static field's pointer into a local, then wraps it, so an unset static field
        /// reads back as null.
        /// </summary>
        private static unsafe T GetStaticField<T>(IntPtr field) where T : Il2CppObjectBase {
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(field, &value);
            return WrapPointer<T>(value);
        }

        /// <summary>
        /// Uses the conversion without a null check, so passing null stores a zero pointer and
        /// clears the static field.
        /// </summary>
        private static unsafe void SetStaticField(IntPtr field, Il2CppObjectBase value) {
            IL2CPP.il2cpp_field_static_set_value(field, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }

        /// <summary>
        /// A static field shared by every instance; each read goes back to native memory, so a
        /// value set elsewhere is seen at once.
        /// </summary>
        public static PlatformLog Log {
            get { return GetStaticField<PlatformLog>(NativeFieldInfoPtr_Log); }
            set { SetStaticField(NativeFieldInfoPtr_Log, value); }
        }

        /// <summary>
        /// The cache dictionary from string keys to byte arrays. The getter wraps whatever pointer
        /// the field holds at that moment, so a replaced dictionary is seen on the next read;
        /// setting null stores zero.
        /// </summary>
        public unsafe Dictionary<string, Il2CppStructArray<byte>> dataCache {
            get { return WrapPointer<Dictionary<string, Il2CppStructArray<byte>>>(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_dataCache)); }
            set { SetReferenceField(this, NativeFieldInfoPtr_dataCache, IL2CPP.Il2CppObjectBaseToPtr(value)); }
        }

        /// <summary>
        /// A plain bool at the field's offset, read and written with no barrier and no lock; a
        /// write here changes the native object's flag directly.
        /// </summary>
        public unsafe bool busy {
            get { return *(bool*)FieldAddress(this, NativeFieldInfoPtr_busy); }
            set { *(bool*)FieldAddress(this, NativeFieldInfoPtr_busy) = value; }
        }

        /// <summary>
        /// The list of pending (OperationType, string) entries, read and replaced as a whole
        /// reference like dataCache.
        /// </summary>
        public unsafe List<ValueTuple> operationQueue {
            get { return WrapPointer<List<ValueTuple>>(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_operationQueue)); }
            set { SetReferenceField(this, NativeFieldInfoPtr_operationQueue, IL2CPP.Il2CppObjectBaseToPtr(value)); }
        }

        /// <summary>
        /// The storage object reference; the setter goes through the write barrier like the other
        /// reference fields.
        /// </summary>
        public unsafe AbstractPlatformStorage storage {
            get { return WrapPointer<AbstractPlatformStorage>(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_storage)); }
            set { SetReferenceField(this, NativeFieldInfoPtr_storage, IL2CPP.Il2CppObjectBaseToPtr(value)); }
        }

        /// <summary>
        /// Allocates a fresh native object, binds this wrapper to it through the pointer
        /// constructor, then runs the native parameterless constructor. Without that last call the
        /// object's fields would stay at the zeroed values from allocation.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726060, XrefRangeEnd = 726069, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe SaveDataCache() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SaveDataCache>.NativeClassPtr)) {
            InvokeMethod(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null);
        }

        /// <summary>
        /// Binds the wrapper to an existing native object without running any native constructor;
        /// the parameterless constructor chains through here.
        /// </summary>
        public SaveDataCache(IntPtr pointer) : base(pointer) {
        }

        /// <summary>
        /// Passes no arguments; a native exception during disposal reaches the caller as a managed
        /// exception through InvokeMethod.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 725954, XrefRangeEnd = 725962, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe void Dispose() {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            InvokeMethod(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, self, null);
        }

        /// <summary>
        /// T must be a manager type over itself. The closed native method pointer comes from
        /// MethodInfoStoreGeneric&lt;T&gt;, so the first call for each T pays for a reflection
        /// lookup and later calls for the same T reuse the stored pointer. A null manager is sent
        /// as a zero pointer.
        /// </summary>
        [CallerCount(0)]
        public virtual unsafe void Initialize<T>(AbstractPlatformManager<T> aManager) where T : AbstractPlatformManager<T> {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // One pointer slot for the single reference argument; the array lives on the stack
            // only for this call.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(aManager);
            InvokeMethod(MethodInfoStoreGeneric_Initialize_Public_Virtual_Final_New_Void_AbstractPlatformManager_1_T_0<T>.Pointer, self, (void**)args);
        }

        /// <summary>
        /// Add a filedata to the local cache. This is then used to read the data in cache rather tha
        /// reading the file from disk.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="subFolder">optional path for the file, allows for selecting a subfolder in the save folder.
        /// Important to include a '/' at the end as this is not appended to the folder path!</param>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 725964, RefRangeEnd = 725966, XrefRangeStart = 725962, XrefRangeEnd = 725964, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe UniTask PreloadData(string fileName, string subFolder = "") {
            // Both strings are converted to new native strings on each call, in the parameter
            // order the native method expects: fileName first, subFolder second.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(fileName);
            args[1] = IL2CPP.ManagedStringToIl2Cpp(subFolder);
            // The native method returns a UniTask value, which the invoke call hands back boxed;
            // the UniTask pointer constructor wraps that object so callers can await the preload.
            IntPtr result = InvokeMethod(NativeMethodInfoPtr_PreloadData_Public_UniTask_String_String_0, self, (void**)args);
            return new UniTask(result);
        }

        /// <summary>
        /// Lookup a file in the cache. If it's not there fall back on the storage to retrieve the file data.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="subFolder">optional path for the file, allows for selecting a subfolder in the save folder.
        /// Important to include a '/' at the end as this is not appended to the folder path!</param>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 725966, XrefRangeEnd = 725985, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe Il2CppStructArray<byte> GetData(string fileName, string subFolder = "") {
            // Uses the same string marshalling as PreloadData; the returned array pointer goes
            // through WrapPointer, so callers get null whenever the native call returns no array.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(fileName);
            args[1] = IL2CPP.ManagedStringToIl2Cpp(subFolder);
            IntPtr result = InvokeMethod(NativeMethodInfoPtr_GetData_Public_Il2CppStructArray_1_Byte_String_String_0, self, (void**)args);
            return WrapPointer<Il2CppStructArray<byte>>(result);
        }

        /// <summary>
        /// Retrieve all file names inside a subFolder from the cache.
        /// </summary>
        /// <param name="subFolder">optional path for the file, allows for selecting a subfolder in the save folder.
        /// Important to include a '/' at the end as this is not appended to the folder path!</param>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 725985, XrefRangeEnd = 725997, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe List<KeyValuePair> GetAllEntriesInFolder(string subFolder) {
            // Unlike the other methods, subFolder has no default here, so callers must always pass
            // it; the result is wrapped through WrapPointer and comes back null if the native call
            // returns no list.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(subFolder);
            IntPtr result = InvokeMethod(NativeMethodInfoPtr_GetAllEntriesInFolder_Public_List_1_KeyValuePair_2_String_Il2CppStructArray_1_Byte_String_0, self, (void**)args);
            return WrapPointer<List<KeyValuePair>>(result);
        }


        /// <summary>
        /// Save or update a file in the local cache. If we are allowed to write write to the data we save it directly,
        /// if not we save the operation in the operationQueue to be performed on later.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="data">data array to be stored</param>
        /// <param name="subFolder">optional path for the file, allows for selecting a subfolder in the save folder.
        /// Important to include a '/' at the end as this is not appended to the folder path!</param>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 725997, XrefRangeEnd = 726025, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void SaveData(string fileName, Il2CppStructArray<byte> data, string subFolder = "") {
            // Three argument slots in native order: file name, the data array, then subFolder. The
            // array is passed as its existing native object pointer rather than converted, and
            // null data is sent as zero.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[3];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(fileName);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(data);
            args[2] = IL2CPP.ManagedStringToIl2Cpp(subFolder);
            InvokeMethod(NativeMethodInfoPtr_SaveData_Public_Void_String_Il2CppStructArray_1_Byte_String_0, self, (void**)args);
        }


        /// <summary>
        /// Delete a file from disk or cache. If we are allowed to write to the file yet, delete from cache but
        /// do actual delete operation later.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="subFolder">optional path for the file, allows for selecting a subfolder in the save folder.
        /// Important to include a '/' at the end as this is not appended to the folder path!</param>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726025, XrefRangeEnd = 726050, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void DeleteData(string fileName, string subFolder = "") {
            // Same two-string marshalling as GetData; the native method returns nothing, so only
            // exceptions come back.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(fileName);
            args[1] = IL2CPP.ManagedStringToIl2Cpp(subFolder);
            InvokeMethod(NativeMethodInfoPtr_DeleteData_Public_Void_String_String_0, self, (void**)args);
        }

        /// <summary>
        /// Write a file to storage.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="subFolder">optional path for the file, allows for selecting a subfolder in the save folder.
        /// Important to include a '/' at the end as this is not appended to the folder path!</param>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 726051, RefRangeEnd = 726053, XrefRangeStart = 726050, XrefRangeEnd = 726051, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe UniTaskVoid DoSaveData(string fileName, string subFolder = "") {
            // The handle name marks the native method private, but the wrapper is public. The
            // UniTaskVoid result comes back boxed, so it is unboxed and the struct copied out to
            // the caller.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(fileName);
            args[1] = IL2CPP.ManagedStringToIl2Cpp(subFolder);
            IntPtr result = InvokeMethod(NativeMethodInfoPtr_DoSaveData_Private_UniTaskVoid_String_String_0, self, (void**)args);
            return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Delete a file from storage.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="subFolder">optional path for the file, allows for selecting a subfolder in the save folder.
        /// Important to include a '/' at the end as this is not appended to the folder path!</param>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 726054, RefRangeEnd = 726055, XrefRangeStart = 726053, XrefRangeEnd = 726054, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe UniTaskVoid DoDeleteData(string fileName, string subFolder = "") {
            // Same boxed-result handling as DoSaveData: the returned box is unboxed and its
            // UniTaskVoid copied out.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(fileName);
            args[1] = IL2CPP.ManagedStringToIl2Cpp(subFolder);
            IntPtr result = InvokeMethod(NativeMethodInfoPtr_DoDeleteData_Private_UniTaskVoid_String_String_0, self, (void**)args);
            return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Execute the next operation on disk.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 726058, RefRangeEnd = 726060, XrefRangeStart = 726055, XrefRangeEnd = 726058, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void DequeueNextOp() {
            // Takes no arguments, so a null argument array is passed; any native exception
            // surfaces through InvokeMethod.
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            InvokeMethod(NativeMethodInfoPtr_DequeueNextOp_Private_Void_0, self, null);
        }

        /// <summary>
        /// Wraps a nested native class holding a static instance of itself in __9 and two static
        /// Func fields taking a queued tuple and a string and returning bool. Its two instance
        /// methods have that same signature, so each field can hold a delegate to one of them.
        /// </summary>
        [Serializable]
        [ObfuscatedName("Melvara.Porting.Addon.SaveDataCache+<>c")]
        public sealed class __c : Il2CppSystem.Object {
            private static readonly IntPtr NativeFieldInfoPtr___9;
            private static readonly IntPtr NativeFieldInfoPtr___9__10_0;
            private static readonly IntPtr NativeFieldInfoPtr___9__11_0;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr__SaveData_b__10_0_Internal_Boolean_ValueTuple_2_OperationType_String_String_0;
            private static readonly IntPtr NativeMethodInfoPtr__DeleteData_b__11_0_Internal_Boolean_ValueTuple_2_OperationType_String_String_0;

            /// <summary>
            /// Resolves the nested class from the outer class pointer by its native name, then
            /// initializes it so its static fields can be read.
            /// </summary>
            static __c() {
                Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SaveDataCache>.NativeClassPtr, "<>c");
                IntPtr classPtr = Il2CppClassPointerStore<__c>.NativeClassPtr;
                IL2CPP.il2cpp_runtime_class_init(classPtr);
                NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(classPtr, "<>9");
                NativeFieldInfoPtr___9__10_0 = IL2CPP.GetIl2CppField(classPtr, "<>9__10_0");
                NativeFieldInfoPtr___9__11_0 = IL2CPP.GetIl2CppField(classPtr, "<>9__11_0");
                // Tokens for this class's constructor and its two tuple-matching methods; like the
                // outer tokens they must match the loaded assembly.
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663322);
                NativeMethodInfoPtr__SaveData_b__10_0_Internal_Boolean_ValueTuple_2_OperationType_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663323);
                NativeMethodInfoPtr__DeleteData_b__11_0_Internal_Boolean_ValueTuple_2_OperationType_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663324);
            }

            /// <summary>
            /// Allocates a native instance and runs its native constructor, in the same order as
            /// the outer class's parameterless constructor.
            /// </summary>
            [CallerCount(0)]
            public unsafe __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr)) {
                InvokeMethod(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null);
            }

            /// <summary>
            /// Wraps an existing native instance without constructing anything.
            /// </summary>
            public __c(IntPtr pointer) : base(pointer) {
            }

            /// <summary>
            /// Reads and writes the static instance field through the shared static helpers; a zero
            /// pointer reads back as null.
            /// </summary>
            public static __c __9 {
                get { return GetStaticField<__c>(NativeFieldInfoPtr___9); }
                set { SetStaticField(NativeFieldInfoPtr___9, value); }
            }

            /// <summary>
            /// A static Func field typed to match _SaveData_b__10_0; it reads back null while the
            /// native field holds zero.
            /// </summary>
            public static Il2CppSystem.Func<ValueTuple, string, bool> __9__10_0 {
                get { return GetStaticField<Il2CppSystem.Func<ValueTuple, string, bool>>(NativeFieldInfoPtr___9__10_0); }
                set { SetStaticField(NativeFieldInfoPtr___9__10_0, value); }
            }

            /// <summary>
            /// The second static Func field, typed to match _DeleteData_b__11_0 and read the same
            /// way.
            /// </summary>
            public static Il2CppSystem.Func<ValueTuple, string, bool> __9__11_0 {
                get { return GetStaticField<Il2CppSystem.Func<ValueTuple, string, bool>>(NativeFieldInfoPtr___9__11_0); }
                set { SetStaticField(NativeFieldInfoPtr___9__11_0, value); }
            }

            /// <summary>
            /// The tuple wrapper is a boxed value, so it is unboxed to a pointer at its raw fields,
            /// the form the invoke call expects for a value-type argument; the NotNull conversion
            /// rejects a null tuple. The bool result comes back boxed and is unboxed and read.
            /// </summary>
            [CallerCount(0)]
            public unsafe bool _SaveData_b__10_0(ValueTuple tuple, string file) {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[2];
                args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(tuple));
                args[1] = IL2CPP.ManagedStringToIl2Cpp(file);
                IntPtr result = InvokeMethod(NativeMethodInfoPtr__SaveData_b__10_0_Internal_Boolean_ValueTuple_2_OperationType_String_String_0, self, (void**)args);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }

            /// <summary>
            /// Marshals exactly like _SaveData_b__10_0 and differs only in the method handle it
            /// invokes.
            /// </summary>
            [CallerCount(0)]
            public unsafe bool _DeleteData_b__11_0(ValueTuple tuple, string file) {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[2];
                args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(tuple));
                args[1] = IL2CPP.ManagedStringToIl2Cpp(file);
                IntPtr result = InvokeMethod(NativeMethodInfoPtr__DeleteData_b__11_0_Internal_Boolean_ValueTuple_2_OperationType_String_String_0, self, (void**)args);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Wraps a native value type with a state counter, a UniTaskVoid method builder, the
        /// fileName and subFolder strings, a reference to the cache and a UniTask awaiter. The
        /// wrapper holds a boxed copy, so its accessors read and write that box only.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.Addon.SaveDataCache+<DoDeleteData>d__13")]
        public sealed class _DoDeleteData_d__13 : Il2CppSystem.ValueType {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr_subFolder;
            private static readonly IntPtr NativeFieldInfoPtr_fileName;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            /// <summary>
            /// Field lookups use the exact native names, angle brackets included, so these strings
            /// must match character for character.
            /// </summary>
            static _DoDeleteData_d__13() {
                Il2CppClassPointerStore<_DoDeleteData_d__13>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SaveDataCache>.NativeClassPtr, "<DoDeleteData>d__13");
                IntPtr classPtr = Il2CppClassPointerStore<_DoDeleteData_d__13>.NativeClassPtr;
                IL2CPP.il2cpp_runtime_class_init(classPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(classPtr, "<>t__builder");
                NativeFieldInfoPtr_subFolder = IL2CPP.GetIl2CppField(classPtr, "subFolder");
                NativeFieldInfoPtr_fileName = IL2CPP.GetIl2CppField(classPtr, "fileName");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPtr, "<>4__this");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(classPtr, "<>u__1");
                // Tokens for MoveNext and SetStateMachine on this nested type.
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663325);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663326);
            }

            /// <summary>
            /// Wraps an existing box, for example one handed out by the object pool.
            /// </summary>
            public _DoDeleteData_d__13(IntPtr pointer) : base(pointer) {
            }

            /// <summary>
            /// Allocates a zeroed box and runs no constructor, so every field starts at zero or
            /// null.
            /// </summary>
            public _DoDeleteData_d__13() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_DoDeleteData_d__13>.NativeClassPtr)) {
            }

            /// <summary>
            /// A plain int at its offset inside the box, read and written directly.
            /// </summary>
            public unsafe int __1__state {
                get { return *(int*)FieldAddress(this, NativeFieldInfoPtr___1__state); }
                set { *(int*)FieldAddress(this, NativeFieldInfoPtr___1__state) = value; }
            }

            /// <summary>
            /// There is no setter: the getter boxes a copy of the builder's bytes, so changes made
            /// through the returned value never reach this field.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder __t__builder {
                get {
                    IntPtr address = (IntPtr)FieldAddress(this, NativeFieldInfoPtr___t__builder);
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder>.NativeClassPtr, address));
                }
            }

            /// <summary>
            /// Each read converts the native string to a new managed string; each write allocates a
            /// new native string and stores it through the write barrier.
            /// </summary>
            public unsafe string subFolder {
                get { return IL2CPP.Il2CppStringToManaged(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_subFolder)); }
                set { SetReferenceField(this, NativeFieldInfoPtr_subFolder, IL2CPP.ManagedStringToIl2Cpp(value)); }
            }

            public unsafe string fileName {
                get { return IL2CPP.Il2CppStringToManaged(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_fileName)); }
                set { SetReferenceField(this, NativeFieldInfoPtr_fileName, IL2CPP.ManagedStringToIl2Cpp(value)); }
            }

            /// <summary>
            /// The reference back to the SaveDataCache instance, wrapped through WrapPointer so a
            /// zero field reads as null.
            /// </summary>
            public unsafe SaveDataCache __4__this {
                get { return WrapPointer<SaveDataCache>(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr___4__this)); }
                set { SetReferenceField(this, NativeFieldInfoPtr___4__this, IL2CPP.Il2CppObjectBaseToPtr(value)); }
            }

            /// <summary>
            /// Like the builder, this returns a boxed copy of the awaiter and has no setter.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.UniTask.Awaiter __u__1 {
                get {
                    IntPtr address = (IntPtr)FieldAddress(this, NativeFieldInfoPtr___u__1);
                    return new Cysharp.Threading.Tasks.UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.UniTask.Awaiter>.NativeClassPtr, address));
                }
            }

            /// <summary>
            /// Instance methods of a value type take a pointer to its raw fields, not the box, so
            /// the box is unboxed first; the native MoveNext then updates the fields of this box in
            /// place.
            /// </summary>
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 725849, RefRangeEnd = 725851, XrefRangeStart = 725825, XrefRangeEnd = 725849, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void MoveNext() {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                InvokeMethod(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(self), null);
            }

            /// <summary>
            /// Same unboxing as MoveNext; the argument is passed as an object pointer, zero when
            /// null.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine) {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[1];
                args[0] = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                InvokeMethod(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(self), (void**)args);
            }
        }

        /// <summary>
        /// Same field layout and accessors as _DoDeleteData_d__13, differing only in the native
        /// type name and the two method tokens, so a change to one of these wrappers usually
        /// applies to the other.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.Addon.SaveDataCache+<DoSaveData>d__12")]
        public sealed class _DoSaveData_d__12 : Il2CppSystem.ValueType {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr_subFolder;
            private static readonly IntPtr NativeFieldInfoPtr_fileName;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            static _DoSaveData_d__12() {
                Il2CppClassPointerStore<_DoSaveData_d__12>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SaveDataCache>.NativeClassPtr, "<DoSaveData>d__12");
                IntPtr classPtr = Il2CppClassPointerStore<_DoSaveData_d__12>.NativeClassPtr;
                IL2CPP.il2cpp_runtime_class_init(classPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(classPtr, "<>t__builder");
                NativeFieldInfoPtr_subFolder = IL2CPP.GetIl2CppField(classPtr, "subFolder");
                NativeFieldInfoPtr_fileName = IL2CPP.GetIl2CppField(classPtr, "fileName");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPtr, "<>4__this");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(classPtr, "<>u__1");
                // These tokens differ from the _DoDeleteData_d__13 ones; copying that class's
                // lines here would bind the wrong native methods.
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663327);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663328);
            }

            public _DoSaveData_d__12(IntPtr pointer) : base(pointer) {
            }

            public _DoSaveData_d__12() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_DoSaveData_d__12>.NativeClassPtr)) {
            }

            public unsafe int __1__state {
                get { return *(int*)FieldAddress(this, NativeFieldInfoPtr___1__state); }
                set { *(int*)FieldAddress(this, NativeFieldInfoPtr___1__state) = value; }
            }

            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder __t__builder {
                get {
                    IntPtr address = (IntPtr)FieldAddress(this, NativeFieldInfoPtr___t__builder);
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder>.NativeClassPtr, address));
                }
            }

            public unsafe string subFolder {
                get { return IL2CPP.Il2CppStringToManaged(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_subFolder)); }
                set { SetReferenceField(this, NativeFieldInfoPtr_subFolder, IL2CPP.ManagedStringToIl2Cpp(value)); }
            }

            public unsafe string fileName {
                get { return IL2CPP.Il2CppStringToManaged(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_fileName)); }
                set { SetReferenceField(this, NativeFieldInfoPtr_fileName, IL2CPP.ManagedStringToIl2Cpp(value)); }
            }

            public unsafe SaveDataCache __4__this {
                get { return WrapPointer<SaveDataCache>(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr___4__this)); }
                set { SetReferenceField(this, NativeFieldInfoPtr___4__this, IL2CPP.Il2CppObjectBaseToPtr(value)); }
            }

            public unsafe Cysharp.Threading.Tasks.UniTask.Awaiter __u__1 {
                get {
                    IntPtr address = (IntPtr)FieldAddress(this, NativeFieldInfoPtr___u__1);
                    return new Cysharp.Threading.Tasks.UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.UniTask.Awaiter>.NativeClassPtr, address));
                }
            }

            /// <summary>
            /// Unboxes before invoking for the same reason as the other MoveNext wrappers, so the
            /// native call updates this box in place.
            /// </summary>
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 725904, RefRangeEnd = 725906, XrefRangeStart = 725851, XrefRangeEnd = 725904, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void MoveNext() {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                InvokeMethod(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(self), null);
            }

            /// <summary>
            /// Marshals the stateMachine argument as an object pointer and invokes on the unboxed
            /// fields.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine) {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[1];
                args[0] = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                InvokeMethod(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(self), (void**)args);
            }
        }

        /// <summary>
        /// Differs from the two Do types in three ways: its builder is the value-returning
        /// AsyncUniTaskMethodBuilder, matching PreloadData's UniTask result; it has an extra string
        /// field; and its awaiter is for a UniTask yielding a byte array.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.Addon.SaveDataCache+<PreloadData>d__7")]
        public sealed class _PreloadData_d__7 : Il2CppSystem.ValueType {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr_subFolder;
            private static readonly IntPtr NativeFieldInfoPtr_fileName;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr__filePath_5__2;
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            static _PreloadData_d__7() {
                Il2CppClassPointerStore<_PreloadData_d__7>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SaveDataCache>.NativeClassPtr, "<PreloadData>d__7");
                IntPtr classPtr = Il2CppClassPointerStore<_PreloadData_d__7>.NativeClassPtr;
                IL2CPP.il2cpp_runtime_class_init(classPtr);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(classPtr, "<>t__builder");
                NativeFieldInfoPtr_subFolder = IL2CPP.GetIl2CppField(classPtr, "subFolder");
                NativeFieldInfoPtr_fileName = IL2CPP.GetIl2CppField(classPtr, "fileName");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPtr, "<>4__this");
                // The extra string field is looked up by its exact native name, angle brackets and
                // suffix included.
                NativeFieldInfoPtr__filePath_5__2 = IL2CPP.GetIl2CppField(classPtr, "<filePath>5__2");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(classPtr, "<>u__1");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663329);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663330);
            }

            public _PreloadData_d__7(IntPtr pointer) : base(pointer) {
            }

            public _PreloadData_d__7() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_PreloadData_d__7>.NativeClassPtr)) {
            }

            public unsafe int __1__state {
                get { return *(int*)FieldAddress(this, NativeFieldInfoPtr___1__state); }
                set { *(int*)FieldAddress(this, NativeFieldInfoPtr___1__state) = value; }
            }

            /// <summary>
            /// This builder type differs from the two Do types, whose builder is the UniTaskVoid
            /// kind; the getter still returns a boxed copy that does not write back.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder __t__builder {
                get {
                    IntPtr address = (IntPtr)FieldAddress(this, NativeFieldInfoPtr___t__builder);
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, address));
                }
            }

            public unsafe string subFolder {
                get { return IL2CPP.Il2CppStringToManaged(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_subFolder)); }
                set { SetReferenceField(this, NativeFieldInfoPtr_subFolder, IL2CPP.ManagedStringToIl2Cpp(value)); }
            }

            public unsafe string fileName {
                get { return IL2CPP.Il2CppStringToManaged(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr_fileName)); }
                set { SetReferenceField(this, NativeFieldInfoPtr_fileName, IL2CPP.ManagedStringToIl2Cpp(value)); }
            }

            public unsafe SaveDataCache __4__this {
                get { return WrapPointer<SaveDataCache>(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr___4__this)); }
                set { SetReferenceField(this, NativeFieldInfoPtr___4__this, IL2CPP.Il2CppObjectBaseToPtr(value)); }
            }

            /// <summary>
            /// Converted and stored like fileName and subFolder: a fresh managed string on read, a
            /// fresh native string through the write barrier on write.
            /// </summary>
            public unsafe string _filePath_5__2 {
                get { return IL2CPP.Il2CppStringToManaged(*(IntPtr*)FieldAddress(this, NativeFieldInfoPtr__filePath_5__2)); }
                set { SetReferenceField(this, NativeFieldInfoPtr__filePath_5__2, IL2CPP.ManagedStringToIl2Cpp(value)); }
            }

            /// <summary>
            /// The awaiter is typed for a byte-array result, so the boxed copy built here uses that
            /// generic awaiter's class pointer.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.UniTask<Il2CppStructArray<byte>>.Awaiter __u__1 {
                get {
                    IntPtr address = (IntPtr)FieldAddress(this, NativeFieldInfoPtr___u__1);
                    return new Cysharp.Threading.Tasks.UniTask<Il2CppStructArray<byte>>.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.UniTask<Il2CppStructArray<byte>>.Awaiter>.NativeClassPtr, address));
                }
            }

            /// <summary>
            /// Unboxes and invokes like the other two MoveNext wrappers.
            /// </summary>
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 725952, RefRangeEnd = 725954, XrefRangeStart = 725906, XrefRangeEnd = 725952, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void MoveNext() {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                InvokeMethod(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(self), null);
            }

            /// <summary>
            /// Same marshalling as the other SetStateMachine wrappers, bound to this type's token.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine) {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[1];
                args[0] = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                InvokeMethod(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(self), (void**)args);
            }
        }

        /// <summary>
        /// Holds one closed method pointer per T. The static field is set when the class is first
        /// used for a given T and reused afterwards: calling Initialize&lt;A&gt;, then
        /// Initialize&lt;B&gt;, then Initialize&lt;A&gt; again resolves twice, not three times.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Initialize_Public_Virtual_Final_New_Void_AbstractPlatformManager_1_T_0<T> {
            internal static IntPtr Pointer = ResolveGenericMethod();

            /// <summary>
            /// Turns the open method handle into a reflection object, closes it over T and turns
            /// the result back into a native method handle. It needs a nonzero class pointer for T,
            /// so T must be a type the native runtime knows.
            /// </summary>
            private static IntPtr ResolveGenericMethod() {
                Il2CppSystem.Reflection.MethodInfo openMethod = new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_AbstractPlatformManager_1_T_0, Il2CppClassPointerStore<SaveDataCache>.NativeClassPtr));
                // Builds the native Type for T from its class pointer; the one-element array on
                // the next line supplies it as the only generic argument.
                Il2CppSystem.Type typeArgument = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
                Il2CppSystem.Reflection.MethodInfo closedMethod = openMethod.MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { typeArgument }));
                // The NotNull conversion rejects a null result from MakeGenericMethod before
                // asking for the native method pointer.
                return IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(closedMethod));
            }
        }
    }
}
