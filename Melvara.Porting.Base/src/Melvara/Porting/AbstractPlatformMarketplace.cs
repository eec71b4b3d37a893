/*
 * Wraps a native marketplace base class whose virtual OwnsDurable answers, as a UniTask<bool>,
 * whether a given durable is owned. The static constructor resolves the class, runs its native
 * initialiser and caches the method pointers that every member below invokes. OwnsDurable
 * dispatches to the override on the object's actual native class and wraps the returned pointer.
 * The parameterless constructor allocates a new native object and runs the native constructor on
 * it, while the pointer constructor only wraps an existing object. The nested value type exposes
 * the native async record behind OwnsDurable: its state integer, its builder, and its MoveNext and
 * SetStateMachine methods.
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
    public class AbstractPlatformMarketplace : AbstractPlatformLogic
    {
        private static readonly IntPtr NativeMethodInfoPtr_OwnsDurable_Public_Virtual_New_UniTask_1_Boolean_MarketplaceDurable_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

        static AbstractPlatformMarketplace()
        {
            Il2CppClassPointerStore<AbstractPlatformMarketplace>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformMarketplace");
            // Runs the native class's static initialiser before any of its methods are looked up
            // or called.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformMarketplace>
                .NativeClassPtr);
            NativeMethodInfoPtr_OwnsDurable_Public_Virtual_New_UniTask_1_Boolean_MarketplaceDurable_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformMarketplace>.NativeClassPtr,
                    100663419);
            NativeMethodInfoPtr__ctor_Protected_Void_0 =
                IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformMarketplace>.NativeClassPtr,
                    100663420);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708878,
            XrefRangeEnd = 708881, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe UniTask<bool> OwnsDurable(MarketplaceDurable aDurable)
        {
            // Called only for its null check, so a wrapper that holds no native object fails here
            // before any native call.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exc = IntPtr.Zero;
            // This conversion yields a zero pointer for null, so a null durable is passed on to
            // the native method rather than rejected here.
            var argument = IL2CPP.Il2CppObjectBaseToPtr(aDurable);
            // The virtual lookup selects the override on this object's runtime class. Invoking the
            // cached base pointer directly would run only the base implementation.
            var result =
                IL2CPP.il2cpp_runtime_invoke(
                    IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this),
                        NativeMethodInfoPtr_OwnsDurable_Public_Virtual_New_UniTask_1_Boolean_MarketplaceDurable_0),
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&argument), ref exc);
            // Rethrows any native exception recorded in exc as a managed one, so a failed call
            // never reaches the wrapping step.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new UniTask<bool>(result);
        }
        
        /// <summary>
        /// Construction takes two steps. The chained constructor only allocates a native object of
        /// this class, and the body then runs the native constructor on it. Without the body, the
        /// native constructor would never run for the new object.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0,
            MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe AbstractPlatformMarketplace() : this(
            IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformMarketplace>.NativeClassPtr))
        {
            IntPtr exc = IntPtr.Zero;
            // The native constructor takes no arguments, so a null argument array is passed.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0,
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // IL2CPP pointer constructor
        public AbstractPlatformMarketplace(IntPtr pointer) : base(pointer)
        {
        }

        // IL2CPP nested types
        [ObfuscatedName("Melvara.Porting.AbstractPlatformMarketplace+<OwnsDurable>d__0")]
        public sealed class _OwnsDurable_d__0 : Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            static _OwnsDurable_d__0()
            {
                // The nested type is found by name inside the outer class, so the outer class
                // pointer must already be set.
                Il2CppClassPointerStore<_OwnsDurable_d__0>.NativeClassPtr =
                    IL2CPP.GetIl2CppNestedType(
                        Il2CppClassPointerStore<AbstractPlatformMarketplace>.NativeClassPtr, "<OwnsDurable>d__0");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_OwnsDurable_d__0>.NativeClassPtr);
                // Fields are looked up by name, while methods are looked up by token.
                NativeFieldInfoPtr___1__state =
                    IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_OwnsDurable_d__0>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder =
                    IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_OwnsDurable_d__0>.NativeClassPtr, "<>t__builder");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 =
                    IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_OwnsDurable_d__0>.NativeClassPtr,
                        100663421);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 =
                    IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_OwnsDurable_d__0>.NativeClassPtr,
                        100663422);
            }

            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 708877, RefRangeEnd = 708878, XrefRangeStart = 708875, XrefRangeEnd = 708877, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void MoveNext()
            {
                // The native methods run on the unboxed value data rather than on the boxed
                // object, because the type is a value type. Any changes therefore land in the
                // boxed copy that this wrapper points to.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0,
                    IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            [CallerCount(0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = IntPtr.Zero;
                var argument = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(
                    NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0,
                    IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)),
                    (void**)(&argument), ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            // IL2CPP pointer constructor
            public _OwnsDurable_d__0(IntPtr pointer)
                : base(pointer)
            {
            }

            // IL2CPP default constructor
            public _OwnsDurable_d__0() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_OwnsDurable_d__0>
                .NativeClassPtr))
            {
            }

            // IL2CPP fields
            public unsafe Int32 __1__state
            {
                get
                {
                    // Reads the field in place at the object's address plus the field's runtime
                    // offset. The setter writes the same slot.
                    return *(Int32*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                     (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(Int32*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                              (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
                }
            }

            public unsafe AsyncUniTaskMethodBuilder<bool> __t__builder
            {
                get
                {
                    // Boxes a copy of the builder's bytes at that offset. Changes made to the
                    // returned builder therefore do not reach the field, and the property has no
                    // setter.
                    return new AsyncUniTaskMethodBuilder<bool>(IL2CPP.il2cpp_value_box(
                        Il2CppClassPointerStore<AsyncUniTaskMethodBuilder<bool>>.NativeClassPtr,
                        IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder)));
                }
            }
        }
    }
}
