/*
 * Gives managed code a handle on a playable platform class that lives in the native IL2CPP
 * runtime, so it can be created and its asynchronous Init and InitBase run there. The static
 * constructor finds the native class once and resolves its three method handles. Each call then
 * packs its arguments into a pointer array and invokes the native method with
 * il2cpp_runtime_invoke. Any native exception is rethrown as a managed one, and the returned
 * object is wrapped as a UniTask. Generic methods are closed over each type argument by small
 * nested static classes that cache the pointer, and InitStateMachine exposes a native value-type
 * state machine's fields and methods.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;

using Il2CppInterop.Runtime.Runtime;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Cysharp.Threading.Tasks.Internal;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppSystem.Threading;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
namespace Melvara.Porting.Mocked
{
    // Melvara.Porting.Mocked.MockedPlayablePlatform
    public class MockedPlayablePlatform : AbstractPlayablePlatform
    {
        /// <summary>
        /// Native method handles, filled by metadata token in the static constructor; the two
        /// generic ones are open definitions that must be closed over a type argument before they
        /// can be invoked.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Init_Public_Virtual_UniTask_AbstractPlatformManager_1_T_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_InitBase_Private_UniTask_AbstractPlatformManager_1_T_0;

        /// <summary>
        /// Allocates a new native object of this class and wraps it through the pointer
        /// constructor, then runs the native parameterless constructor on it; a native exception
        /// from that constructor surfaces as a managed one through RaiseExceptionIfNecessary.
        /// </summary>
        [CallerCount(0)]
        public unsafe MockedPlayablePlatform() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr))
        {
            var method = NativeMethodInfoPtr__ctor_Public_Void_0;
            var exc = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Looks up Init&lt;T&gt; against this object's actual native class through
        /// il2cpp_object_get_virtual_method, so a native override is the one that runs. It then
        /// invokes it with the manager and wraps the returned native object as a UniTask. A null
        /// manager is passed on as a zero pointer.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726143, XrefRangeEnd = 726147, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe UniTask Init<T>(AbstractPlatformManager<T> aManager)
        {
            // Called only for its check on this; the result is discarded and the pointer is
            // fetched again for the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exc = IntPtr.Zero;
            // One-slot argument array on the stack; il2cpp_runtime_invoke reads the argument
            // pointers from it, and it lives until this method returns.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(aManager);
            // Two steps: the nested store gives the open Init definition closed over T, then the
            // runtime picks the version that belongs to this object's class.
            var method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoStoreGeneric_Init_Public_Virtual_UniTask_AbstractPlatformManager_1_T_0<T>.Pointer);
            var result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            return new UniTask(result);
        }

        /// <summary>
        /// Invokes the closed InitBase&lt;T&gt; pointer directly, with no virtual lookup, so the
        /// native InitBase on this class runs even for a subclass. Argument packing, exception
        /// handling and the UniTask wrapping match Init. The constraint wants T to manage itself,
        /// as in a type Foo declared as AbstractPlatformManager&lt;Foo&gt;.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726147, XrefRangeEnd = 726149, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe UniTask InitBase<T>(AbstractPlatformManager<T> aManager) where T : AbstractPlatformManager<T>
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exc = IntPtr.Zero;
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(aManager);
            var method = MethodInfoStoreGeneric_InitBase_Private_UniTask_AbstractPlatformManager_1_T_0<T>.Pointer;
            var result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            return new UniTask(result);
        }

        // Conversion methods for generic method definitions.
        private static class MethodInfoStoreGeneric_Init_Public_Virtual_UniTask_AbstractPlatformManager_1_T_0<T>
        {
            /// <summary>
            /// Set once for each distinct T, the first time this class is used. The open method
            /// handle becomes a reflection MethodInfo, MakeGenericMethod closes it over T's native
            /// type, and the result is turned back into a method pointer. T's native class comes
            /// from Il2CppClassPointerStore, so T must be a type the native runtime knows.
            /// </summary>
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Init_Public_Virtual_UniTask_AbstractPlatformManager_1_T_0, Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }

        private static class MethodInfoStoreGeneric_InitBase_Private_UniTask_AbstractPlatformManager_1_T_0<T>
        {
            /// <summary>
            /// Same closing over T as the Init store, but for InitBase; each generic method keeps
            /// its own cached pointer for each T.
            /// </summary>
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_InitBase_Private_UniTask_AbstractPlatformManager_1_T_0, Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }


        /// <summary>
        /// Runs before any member is used. It finds the native class by assembly, namespace and
        /// name, runs the native class initialization, and then resolves the methods by metadata
        /// token. Every wrapper method relies on these handles.
        /// </summary>
        static MockedPlayablePlatform() {
            Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.MockedPlatform.dll", "Melvara.Porting.Mocked", "MockedPlayablePlatform");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr);
            NativeMethodInfoPtr_Init_Public_Virtual_UniTask_AbstractPlatformManager_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr, 100663332);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr, 100663333);
            NativeMethodInfoPtr_InitBase_Private_UniTask_AbstractPlatformManager_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr, 100663334);
        }

        /// <summary>
        /// Wraps an existing native object without allocating it or running a native constructor;
        /// the parameterless constructor chains here after it allocates.
        /// </summary>
        public MockedPlayablePlatform(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Managed view of a native value-type state machine, with one closed type for each T. Its
        /// properties work on the native object's memory at field offsets that the native runtime
        /// reports.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.Mocked.MockedPlayablePlatform+<Init>d__0`1")]
        public sealed class InitStateMachine<T> : Il2CppSystem.ValueType where T : AbstractPlatformManager<T>
        {
            /// <summary>
            /// Handles filled by the static constructor: the fields by their native names and the
            /// two methods by metadata token on the closed type.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr_State;
            private static readonly IntPtr NativeFieldInfoPtr_Builder;
            private static readonly IntPtr NativeFieldInfoPtr_Owner;
            private static readonly IntPtr NativeFieldInfoPtr_aManager;
            private static readonly IntPtr NativeFieldInfoPtr_Awaiter;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            /// <summary>
            /// Reads and writes the int in place at the native field's offset, so the native
            /// MoveNext sees a change made here.
            /// </summary>
            public unsafe int State { get => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_State));  set => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_State)) = value; }

            /// <summary>
            /// Boxes the builder value found at the field's address into a new native object and
            /// wraps that. It has no setter, so the builder can't be replaced from managed code.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder Builder { get => new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Builder)));  }

            /// <summary>
            /// A zero pointer gives null; otherwise the pooled wrapper for that native object is
            /// returned. The setter stores through il2cpp_gc_wbarrier_set_field so that the native
            /// garbage collector sees the new reference.
            /// </summary>
            public unsafe MockedPlayablePlatform Owner { get { var fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Owner)); return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<MockedPlayablePlatform>(fieldValue); } set { var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this); IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Owner), IL2CPP.Il2CppObjectBaseToPtr(value)); } }

            /// <summary>
            /// Same read and write pattern as Owner, for the manager that the state machine holds.
            /// </summary>
            public unsafe AbstractPlatformManager<T> aManager { get { var fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aManager)); return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AbstractPlatformManager<T>>(fieldValue); } set { var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this); IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aManager), IL2CPP.Il2CppObjectBaseToPtr(value)); } }

            /// <summary>
            /// Boxed from the field's address like Builder, and read-only from managed code.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.UniTask.Awaiter Awaiter { get => new Cysharp.Threading.Tasks.UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.UniTask.Awaiter>.NativeClassPtr, IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Awaiter)));  }

            /// <summary>
            /// Unboxes this so that the native MoveNext works on the state machine's own value
            /// inside the box, then runs one step; exceptions from the native side come back as
            /// managed ones.
            /// </summary>
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 726140, RefRangeEnd = 726143, XrefRangeStart = 726094, XrefRangeEnd = 726140, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var method = NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
                var exc = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Same in-place call as MoveNext, passing the given state machine's native pointer, zero
            /// when null.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var method = NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
                var exc = IntPtr.Zero;
                IntPtr* args = stackalloc IntPtr[1];
                args[0] = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Wraps an existing boxed native state machine.
            /// </summary>
            public InitStateMachine(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a new native object of the closed type; no native constructor is run on
            /// it.
            /// </summary>
            public InitStateMachine() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Builds the closed native type for each T. It finds the open nested type by its
            /// native name, closes it over T's native type with MakeGenericType, and stores the
            /// class handle from that type before class init and the lookups. The field names
            /// differ from the property names; for example, Owner reads the field named
            /// &lt;&gt;4__this.
            /// </summary>
            static InitStateMachine()
            {
                Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MockedPlayablePlatform>.NativeClassPtr, "<Init>d__0`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr);
                NativeFieldInfoPtr_State = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr_Builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr, "<>t__builder");
                NativeFieldInfoPtr_Owner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr, "<>4__this");
                NativeFieldInfoPtr_aManager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr, "aManager");
                NativeFieldInfoPtr_Awaiter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr, "<>u__1");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr, 100663335);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MockedPlayablePlatform.InitStateMachine<T>>.NativeClassPtr, 100663336);
            }
        }
    }
}
