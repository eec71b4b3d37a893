/*
 * Gives managed code a way to reach a native storage class that runs inside the game's runtime.
 * Every member is a thin bridge: it turns the managed wrapper into a raw native pointer, calls
 * into the runtime through a cached handle, rethrows any native exception as a managed one, and
 * converts the result back. The static constructor resolves the class, its static Log field and
 * its method handles, and every other member depends on those values. The nested classes wrap the
 * boxed native state of four asynchronous storage operations, and each exposes its captured
 * arguments and a way to advance it.
 */
using System;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Melvara.Porting.Logs;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
namespace Melvara.Porting
{
    /// <summary>
    /// Managed face of the native storage base class; each instance holds only a pointer to a
    /// native object, and all state lives on the native side.
    /// </summary>
    public class AbstractPlatformStorage : AbstractPlatformLogic
    {
        /// <summary>
        /// One log shared by every storage instance, because it is backed by a single native static
        /// field rather than by any instance.
        /// </summary>
        public static unsafe PlatformLog Log
        {
            get
            {
                nint fieldValue;
                // The runtime copies the field's raw pointer into fieldValue, so a zero result means the
                // native field holds no object.
                IL2CPP.il2cpp_field_static_get_value(AbstractPlatformStorage.NativeFieldInfoPtr_Log, &fieldValue);
                PlatformLog result;
                // Zero is mapped to null, so no wrapper is ever built around an empty pointer.
                if (fieldValue == 0)
                {
                    result = null;
                }
                else
                {
                    // The pool hands back a managed wrapper for the native pointer, so callers get
                    // a usable PlatformLog rather than a raw address.
                    result = Il2CppObjectPool.Get<PlatformLog>(fieldValue);
                }
                return result;
            }
            set
            {
                // The wrapper is turned into its native pointer before it is stored, so the native
                // field always holds a native reference and never a managed one.
                IL2CPP.il2cpp_field_static_set_value(AbstractPlatformStorage.NativeFieldInfoPtr_Log, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Root path under which platform storage lives; it is virtual on the native side, so the
        /// value comes from whichever subclass the native object actually is.
        /// </summary>
        public unsafe virtual string BaseAppStoragePath
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 709057, XrefRangeEnd = 709063, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // The returned pointer is discarded; this call only checks that the wrapper is
                // still bound to a native object before any native call is made.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // The getter takes no arguments, so a null argument array is passed to the
                // runtime.
                // The virtual slot is resolved on the object's own native class first, so a native
                // override of the getter runs and not the base version the cached handle names.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformStorage.NativeMethodInfoPtr_get_BaseAppStoragePath_Protected_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                // A native exception comes back in exc rather than being thrown, so this check is
                // what surfaces a failed getter as a managed exception before the result is used.
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // The native string is converted into a managed string, and that copy is what
                // callers receive.
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        /// <summary>
        /// Loads a file's bytes from the storage; virtual on the native side, so the object's own
        /// class answers. The task's result is null where no data came back.
        /// </summary>
        [CallerCount(0)]
        public unsafe virtual UniTask<Il2CppStructArray<byte>> LoadData(string aFileName, string aSubFolder = "", EStorageType aStorageType = EStorageType.DEVICE_CACHE)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[3];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(aFileName);
            args[1] = IL2CPP.ManagedStringToIl2Cpp(aSubFolder);
            args[2] = (IntPtr)(&aStorageType);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformStorage.NativeMethodInfoPtr_LoadData_Public_Virtual_New_UniTask_1_Il2CppStructArray_1_Byte_String_String_EStorageType_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new UniTask<Il2CppStructArray<byte>>(result);
        }

        /// <summary>
        /// Saves a file's bytes to the storage; virtual on the native side like LoadData.
        /// </summary>
        [CallerCount(0)]
        public unsafe virtual UniTask SaveData(string aFileName, Il2CppStructArray<byte> aData, string aSubFolder = "", EStorageType aStorageType = EStorageType.DEVICE_CACHE)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[4];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(aFileName);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(aData);
            args[2] = IL2CPP.ManagedStringToIl2Cpp(aSubFolder);
            args[3] = (IntPtr)(&aStorageType);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformStorage.NativeMethodInfoPtr_SaveData_Public_Virtual_New_UniTask_String_Il2CppStructArray_1_Byte_String_EStorageType_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new UniTask(result);
        }

        /// <summary>
        /// Builds a new native instance: the native object is allocated first, the IntPtr
        /// constructor binds this wrapper to it, and only then does the native constructor run on
        /// it.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe AbstractPlatformStorage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr))
        {
            // Set to zero so that a non-zero value after the call can only mean the native
            // constructor threw.
            IntPtr exc = default(IntPtr);
            // The wrapper must already hold its pointer here, because the not-null conversion
            // reads it to pass the new object as the constructor's target.
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            // A failing native constructor surfaces here, after allocation, so the wrapper is left
            // holding a native object that was never fully constructed.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Binds a wrapper to an existing native object without running any native constructor,
        /// which is how the pool and subclasses attach to objects created elsewhere.
        /// </summary>
        public AbstractPlatformStorage(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Handle to the native static field behind Log; it stays zero until the static constructor
        /// looks it up by name.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Log;

        /// <summary>
        /// Cached native method handles, one for each storage operation (existence check, delete,
        /// directory listing, load and save); all are set once by the static constructor and never
        /// change afterwards.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_FileExists_Public_Virtual_New_UniTask_1_Boolean_String_String_EStorageType_0;

        private static readonly IntPtr NativeMethodInfoPtr_DeleteFile_Public_Virtual_New_UniTask_String_String_EStorageType_0;

        private static readonly IntPtr NativeMethodInfoPtr_ListFilesInDirectory_Public_Virtual_New_UniTask_1_Il2CppReferenceArray_1_DirectoryFileInfo_String_EStorageType_0;

        private static readonly IntPtr NativeMethodInfoPtr_LoadData_Public_Virtual_New_UniTask_1_Il2CppStructArray_1_Byte_String_String_EStorageType_0;

        private static readonly IntPtr NativeMethodInfoPtr_SaveData_Public_Virtual_New_UniTask_String_Il2CppStructArray_1_Byte_String_EStorageType_0;

        /// <summary>
        /// Handle that BaseAppStoragePath passes to the virtual lookup, which maps it to the
        /// concrete override on each call.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_BaseAppStoragePath_Protected_Virtual_New_get_String_0;

        /// <summary>
        /// Handle for the native constructor, which the parameterless constructor invokes after
        /// allocating the object.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

        /// <summary>
        /// Runs once before the class is first used, and fills every cached pointer the members
        /// above rely on; if a lookup here fails, each later call that uses that handle fails too.
        /// </summary>
        static AbstractPlatformStorage()
        {
            // The class pointer is found by assembly, namespace and type name and stored first,
            // because every lookup after it takes this pointer as input.
            Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformStorage");
            // Runs the native class's static initialisation, so the native static fields, Log
            // among them, are ready before any managed accessor reads them.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr);
            // The static field is looked up by its name, so the Log property depends on the native
            // field keeping that name.
            AbstractPlatformStorage.NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, "Log");
            // Methods are looked up by metadata token rather than by name, which tells apart
            // native methods that share a name; each token must match the loaded native assembly.
            AbstractPlatformStorage.NativeMethodInfoPtr_FileExists_Public_Virtual_New_UniTask_1_Boolean_String_String_EStorageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, 100663429);
            AbstractPlatformStorage.NativeMethodInfoPtr_DeleteFile_Public_Virtual_New_UniTask_String_String_EStorageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, 100663430);
            AbstractPlatformStorage.NativeMethodInfoPtr_ListFilesInDirectory_Public_Virtual_New_UniTask_1_Il2CppReferenceArray_1_DirectoryFileInfo_String_EStorageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, 100663431);
            AbstractPlatformStorage.NativeMethodInfoPtr_LoadData_Public_Virtual_New_UniTask_1_Il2CppStructArray_1_Byte_String_String_EStorageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, 100663432);
            AbstractPlatformStorage.NativeMethodInfoPtr_SaveData_Public_Virtual_New_UniTask_String_Il2CppStructArray_1_Byte_String_EStorageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, 100663433);
            AbstractPlatformStorage.NativeMethodInfoPtr_get_BaseAppStoragePath_Protected_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, 100663434);
            // Last of the handles, used only by the parameterless constructor to run native
            // construction.
            AbstractPlatformStorage.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, 100663435);
        }

        /// <summary>
        /// Wrapper for the boxed native state of the asynchronous delete operation, which captures
        /// the owning storage object, a file name and a subfolder, and completes with no result
        /// value.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlatformStorage+<DeleteFile>d__2")]
        public sealed class _DeleteFile_d__2 : Il2CppSystem.ValueType
        {
            /// <summary>
            /// Each field handle below is used only to get a byte offset into the boxed native
            /// struct; the properties add that offset to the object pointer to reach the field.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr_aFileName;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr_aSubFolder;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            /// <summary>
            /// Runs once per nested type and resolves it from the outer class, so the outer class
            /// pointer must already be set when this runs.
            /// </summary>
            static _DeleteFile_d__2()
            {
                // The nested type is found by name under the outer class, not by assembly path,
                // because it is declared inside AbstractPlatformStorage.
                Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, "<DeleteFile>d__2");
                // Initialises the nested native class before any of its field offsets are read.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr);
                AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr, "<>1__state");
                AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr, "<>t__builder");
                AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr_aFileName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr, "aFileName");
                AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr, "<>4__this");
                AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr_aSubFolder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr, "aSubFolder");
                AbstractPlatformStorage._DeleteFile_d__2.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr, 100663437);
                AbstractPlatformStorage._DeleteFile_d__2.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr, 100663438);
            }

            /// <summary>
            /// Integer step marker of the operation, read and written straight in native memory at
            /// the field's offset, so a write here changes where the native operation will resume.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    // The offset from the runtime is added to the boxed object's address, giving a
                    // direct pointer to the int inside the native struct.
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// Builder that owns the task the caller awaits; it is read-only because it is a struct
            /// stored inline in the state machine.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    // Address of the builder struct inside the boxed state machine, found by
                    // adding the field offset to the object pointer.
                    IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr___t__builder));
                    // The builder's bytes are boxed into a separate native object for the wrapper,
                    // so the value handed back is a copy, and changing it does not touch the state
                    // machine's own builder.
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldAddress));
                }
            }

            /// <summary>
            /// Name of the file being deleted, held as a native string inside the state machine.
            /// </summary>
            public unsafe string aFileName
            {
                get
                {
                    // Reads the native string pointer stored at the field's offset and converts it
                    // into a managed string on every access.
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr_aFileName)));
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Reference stores into a native heap object go through the runtime's write
                    // barrier so that the native garbage collector keeps track of the new string.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr_aFileName)), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }

            /// <summary>
            /// The storage object that started the operation, kept so that the native logic can
            /// reach the instance's members while it runs.
            /// </summary>
            public unsafe AbstractPlatformStorage __4__this
            {
                get
                {
                    IntPtr fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr___4__this));
                    AbstractPlatformStorage result;
                    // A zero pointer is mapped to null instead of a wrapper, matching how the
                    // static Log getter treats an empty field.
                    if (fieldValue == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        result = Il2CppObjectPool.Get<AbstractPlatformStorage>(fieldValue);
                    }
                    return result;
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The wrapper is turned into its native pointer and stored through the write
                    // barrier, just as the string fields are.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Subfolder that, together with the file name, picks the file to delete.
            /// </summary>
            public unsafe string aSubFolder
            {
                get
                {
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr_aSubFolder)));
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._DeleteFile_d__2.NativeFieldInfoPtr_aSubFolder)), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }

            /// <summary>
            /// Advances the native operation by one step, running until it next suspends or until
            /// it finishes.
            /// </summary>
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 708908, RefRangeEnd = 708910, XrefRangeStart = 708881, XrefRangeEnd = 708908, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // Methods on a value type run on the raw struct data and not on its box, so the
                // unboxed pointer is passed and the step updates the boxed state held by this
                // wrapper.
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage._DeleteFile_d__2.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Forwards a state-machine reference to the native method of the same name, passing it
            /// as the only argument.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // A one-slot argument array on the stack holds the native pointer of stateMachine
                // for the duration of the call.
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                // Like MoveNext, the method is called on the unboxed struct data, and any native
                // exception is raised just after.
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage._DeleteFile_d__2.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Attaches to an existing boxed state machine, such as one already created by the
            /// native code.
            /// </summary>
            public _DeleteFile_d__2(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a fresh boxed native struct of this type; its fields start at the
            /// runtime's defaults, with no constructor run.
            /// </summary>
            public _DeleteFile_d__2() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformStorage._DeleteFile_d__2>.NativeClassPtr))
            {
            }
        }

        /// <summary>
        /// Wrapper for the boxed state of the asynchronous existence check; it keeps the same file
        /// name and subfolder as the delete operation, but its task yields a bool.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlatformStorage+<FileExists>d__1")]
        public sealed class _FileExists_d__1 : Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr_aFileName;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr_aSubFolder;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            static _FileExists_d__1()
            {
                // Resolved by name under the outer class as well, so it needs the outer class
                // pointer to be set first, just like the delete wrapper.
                Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, "<FileExists>d__1");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr);
                AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr, "<>1__state");
                AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr, "<>t__builder");
                AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr_aFileName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr, "aFileName");
                AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr, "<>4__this");
                AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr_aSubFolder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr, "aSubFolder");
                AbstractPlatformStorage._FileExists_d__1.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr, 100663439);
                AbstractPlatformStorage._FileExists_d__1.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr, 100663440);
            }

            public unsafe int __1__state
            {
                get
                {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// Builder of a task with a bool result, which carries whether the named file was
            /// found.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<bool> __t__builder
            {
                get
                {
                    IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr___t__builder));
                    // The boxed type has to be the bool builder's own class; boxing with the
                    // non-generic builder's class would misread the struct's layout.
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<bool>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<bool>>.NativeClassPtr, fieldAddress));
                }
            }

            public unsafe string aFileName
            {
                get
                {
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr_aFileName)));
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr_aFileName)), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }

            /// <summary>
            /// Back-reference to the storage instance that started the check; zero becomes null,
            /// and any other pointer is wrapped through the pool.
            /// </summary>
            public unsafe AbstractPlatformStorage __4__this
            {
                get
                {
                    IntPtr fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr___4__this));
                    AbstractPlatformStorage result;
                    if (fieldValue == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        result = Il2CppObjectPool.Get<AbstractPlatformStorage>(fieldValue);
                    }
                    return result;
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            public unsafe string aSubFolder
            {
                get
                {
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr_aSubFolder)));
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._FileExists_d__1.NativeFieldInfoPtr_aSubFolder)), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }

            /// <summary>
            /// Advances the check one step; the final step is what sets the bool result on the
            /// builder.
            /// </summary>
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 708931, RefRangeEnd = 708932, XrefRangeStart = 708910, XrefRangeEnd = 708931, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // The unboxed pointer makes the step act on this wrapper's own struct data, so the
                // state it changes is visible through the properties above.
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage._FileExists_d__1.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Passes stateMachine's native pointer through a one-slot stack argument array to the
            /// native method.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage._FileExists_d__1.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Wraps an existing boxed check state; the pointer must point to an object of this
            /// nested type.
            /// </summary>
            public _FileExists_d__1(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Creates an empty boxed check state through the runtime allocator, using the class
            /// pointer found by the static constructor.
            /// </summary>
            public _FileExists_d__1() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformStorage._FileExists_d__1>.NativeClassPtr))
            {
            }
        }

        /// <summary>
        /// Wrapper for the boxed state of the asynchronous load, whose task yields the file's
        /// contents as a native byte array.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlatformStorage+<LoadData>d__4")]
        public sealed class _LoadData_d__4 : Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr_aFileName;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr_aSubFolder;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            static _LoadData_d__4()
            {
                // Found by name under the outer class, so it runs after the outer class pointer
                // has been stored.
                Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, "<LoadData>d__4");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr);
                AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr, "<>1__state");
                AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr, "<>t__builder");
                AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr_aFileName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr, "aFileName");
                AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr, "<>4__this");
                AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr_aSubFolder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr, "aSubFolder");
                AbstractPlatformStorage._LoadData_d__4.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr, 100663441);
                AbstractPlatformStorage._LoadData_d__4.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr, 100663442);
            }

            public unsafe int __1__state
            {
                get
                {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// Builder whose task result is a native byte array and not a managed byte[], so
            /// callers get an array wrapper backed by native memory.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<Il2CppStructArray<byte>> __t__builder
            {
                get
                {
                    IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr___t__builder));
                    // Boxed with the class of the byte-array builder, so that the copy's layout
                    // matches the generic struct held in the state machine.
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<Il2CppStructArray<byte>>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<Il2CppStructArray<byte>>>.NativeClassPtr, fieldAddress));
                }
            }

            /// <summary>
            /// Name of the file to read, stored as a native string and converted on each read.
            /// </summary>
            public unsafe string aFileName
            {
                get
                {
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr_aFileName)));
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr_aFileName)), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }

            /// <summary>
            /// Storage instance the load runs on; reads and writes follow the same null mapping and
            /// write barrier as the other wrappers.
            /// </summary>
            public unsafe AbstractPlatformStorage __4__this
            {
                get
                {
                    IntPtr fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr___4__this));
                    AbstractPlatformStorage result;
                    if (fieldValue == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        result = Il2CppObjectPool.Get<AbstractPlatformStorage>(fieldValue);
                    }
                    return result;
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            public unsafe string aSubFolder
            {
                get
                {
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr_aSubFolder)));
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._LoadData_d__4.NativeFieldInfoPtr_aSubFolder)), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }

            /// <summary>
            /// Moves the load forward by one step; once it finishes, the loaded bytes are left in
            /// the builder's task.
            /// </summary>
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 708953, RefRangeEnd = 708954, XrefRangeStart = 708932, XrefRangeEnd = 708953, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // The struct data rather than the box is passed as the target, so the native step
                // changes the state this wrapper exposes.
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage._LoadData_d__4.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // A single stack slot holds the native pointer of stateMachine, which is the only
                // argument the native method takes.
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage._LoadData_d__4.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            public _LoadData_d__4(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a new boxed load state; nothing in it is set until its properties are
            /// assigned.
            /// </summary>
            public _LoadData_d__4() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformStorage._LoadData_d__4>.NativeClassPtr))
            {
            }
        }

        /// <summary>
        /// Wrapper for the boxed state of the asynchronous save; beyond the shared file name,
        /// subfolder and owner, it also carries the bytes to write, and its task has no result.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlatformStorage+<SaveData>d__5")]
        public sealed class _SaveData_d__5 : Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr_aFileName;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr_aSubFolder;

            /// <summary>
            /// Offset handle for the captured data array, the one field that only the save wrapper
            /// has.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr_aData;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            static _SaveData_d__5()
            {
                // Looked up under the outer class like the other three, so the outer static
                // constructor's class pointer must exist first.
                Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformStorage>.NativeClassPtr, "<SaveData>d__5");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr);
                AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr, "<>1__state");
                AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr, "<>t__builder");
                AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aFileName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr, "aFileName");
                AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr, "<>4__this");
                AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aSubFolder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr, "aSubFolder");
                // Found by name, like the other fields, so it depends on the native field still
                // being called aData.
                AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr, "aData");
                AbstractPlatformStorage._SaveData_d__5.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr, 100663443);
                AbstractPlatformStorage._SaveData_d__5.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr, 100663444);
            }

            public unsafe int __1__state
            {
                get
                {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr___1__state)) = value;
                }
            }

            /// <summary>
            /// Non-generic builder, the same kind the delete operation uses, since a save completes
            /// without a value.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr___t__builder));
                    return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldAddress));
                }
            }

            public unsafe string aFileName
            {
                get
                {
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aFileName)));
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aFileName)), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }

            public unsafe AbstractPlatformStorage __4__this
            {
                get
                {
                    IntPtr fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr___4__this));
                    AbstractPlatformStorage result;
                    if (fieldValue == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        result = Il2CppObjectPool.Get<AbstractPlatformStorage>(fieldValue);
                    }
                    return result;
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            public unsafe string aSubFolder
            {
                get
                {
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aSubFolder)));
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aSubFolder)), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }

            /// <summary>
            /// Bytes the save is to write, held as a reference to a native byte array inside the
            /// state machine.
            /// </summary>
            public unsafe Il2CppStructArray<byte> aData
            {
                get
                {
                    // Reads the raw array pointer stored at the field's offset in the boxed
                    // struct.
                    IntPtr fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aData));
                    Il2CppStructArray<byte> result;
                    // An empty pointer gives null rather than an empty array, so callers can tell
                    // that no data was set apart from zero bytes.
                    if (fieldValue == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        // Any other pointer is wrapped through the pool as a native byte array.
                        result = Il2CppObjectPool.Get<Il2CppStructArray<byte>>(fieldValue);
                    }
                    return result;
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The value's native pointer is stored through the write barrier as with every
                    // reference field.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + IL2CPP.il2cpp_field_get_offset(AbstractPlatformStorage._SaveData_d__5.NativeFieldInfoPtr_aData)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Steps the save forward until it next suspends or finishes; the data and path fields
            /// should be set before the first step.
            /// </summary>
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 708981, RefRangeEnd = 708983, XrefRangeStart = 708954, XrefRangeEnd = 708981, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // Invoked on the unboxed struct data, so the state, the builder and the captured
                // fields all change in place within this wrapper's box.
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage._SaveData_d__5.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // Stack argument array with one entry, the native pointer of stateMachine.
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformStorage._SaveData_d__5.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            public _SaveData_d__5(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a blank boxed save state; the file name, subfolder, data and owner are
            /// filled in through the setters.
            /// </summary>
            public _SaveData_d__5() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformStorage._SaveData_d__5>.NativeClassPtr))
            {
            }
        }
    }
}
