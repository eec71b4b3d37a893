/*
 * Gives managed code a handle on a native platform-core object. Each wrapper method packs its
 * arguments into a pointer array, runs the matching native method through il2cpp_runtime_invoke,
 * and rethrows any native exception as a managed one. The static constructor resolves the native
 * class and every field and method handle once, so all later calls depend on it having succeeded.
 * Virtual members are dispatched through the object's runtime class, while non-virtual ones call
 * the resolved handle directly. Properties read and write native fields at runtime offsets, and
 * the nested classes expose, in the same way, the native state structs behind the asynchronous
 * methods.
 */
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppSystem.Runtime.CompilerServices;
using Melvara.Porting.Logs;
using System;
namespace Melvara.Porting
{
    /// <summary>
    /// Instances stand for native objects. The IntPtr constructor adopts a native object that
    /// already exists, and the parameterless constructor allocates a new one. Deriving from
    /// AbstractPlatformLogic is what lets Destroy override that base's member.
    /// </summary>
    public class AbstractPlatformCore : AbstractPlatformLogic
    {
        /// <summary>
        /// Wraps an existing native object pointer without running any native constructor. This is
        /// the path for pointers that come back from native code, as in the property getters below
        /// that return AbstractPlatformCore.
        /// </summary>
        public AbstractPlatformCore(IntPtr pointer) : base(pointer)
        {
        }
        /// <summary>
        /// Handles into the native runtime for this class's fields and methods. They are readonly
        /// and set once by the static constructor, and each property and invoking method below
        /// reads one of them instead of looking anything up per call.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Log;
        private static readonly IntPtr NativeFieldInfoPtr_mOnSuspendingListeners;
        private static readonly IntPtr NativeFieldInfoPtr_OnResuming;
        private static readonly IntPtr NativeFieldInfoPtr_OnOverlayShownChanged;
        private static readonly IntPtr NativeFieldInfoPtr_mSanitizedString;
        private static readonly IntPtr NativeMethodInfoPtr_add_OnResuming_Public_add_Void_Action_0;
        private static readonly IntPtr NativeMethodInfoPtr_remove_OnResuming_Public_rem_Void_Action_0;
        private static readonly IntPtr NativeMethodInfoPtr_add_OnOverlayShownChanged_Public_add_Void_Action_1_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_remove_OnOverlayShownChanged_Public_rem_Void_Action_1_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Destroy_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_CoreInitialization_Public_Abstract_Virtual_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_AsyncSanitizedString_Public_UniTask_1_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_RegisterOnSuspendingListener_Public_Void_Func_1_UniTask_0;
        private static readonly IntPtr NativeMethodInfoPtr_UnregisterOnSuspendingListener_Public_Void_Func_1_UniTask_0;
        private static readonly IntPtr NativeMethodInfoPtr_CallOnSuspending_Protected_UniTask_0;
        private static readonly IntPtr NativeMethodInfoPtr_CallOnResuming_Protected_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetOnlineMode_Public_Virtual_New_Void_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_InternalAsyncSanitizedString_Protected_Virtual_New_UniTask_1_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetVirtualKeyboardInput_Public_Virtual_New_UniTask_1_String_String_String_String_KeyboardContent_VirtualKeyboardShowType_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_AccountLanguage_Public_Virtual_New_get_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_DoOnOverlayShownChanged_Protected_Void_Boolean_0;

        /// <summary>
        /// C# runs this before the type's first use, so the handles are filled before any wrapper
        /// member runs. It finds the native class by assembly file, namespace and class name and
        /// records it in Il2CppClassPointerStore. The parameterless constructor and the nested
        /// types' static constructors read it back from there.
        /// </summary>
        static AbstractPlatformCore()
        {
            Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformCore");
            // Runs the native class's own static initializer before any field is touched, so the
            // static field behind the Log property holds whatever that initializer stored rather
            // than an uninitialized slot.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr);
            // Fields are looked up by their native names. The instance-field handles are later
            // turned into byte offsets, and the Log handle is used directly for static get and
            // set.
            AbstractPlatformCore.NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "Log");
            AbstractPlatformCore.NativeFieldInfoPtr_mOnSuspendingListeners = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "mOnSuspendingListeners");
            AbstractPlatformCore.NativeFieldInfoPtr_OnResuming = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "OnResuming");
            AbstractPlatformCore.NativeFieldInfoPtr_OnOverlayShownChanged = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "OnOverlayShownChanged");
            AbstractPlatformCore.NativeFieldInfoPtr_mSanitizedString = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "mSanitizedString");
            // Methods are looked up by the numbers given here rather than by name, so each number
            // has to match the loaded native metadata for a wrapper to reach the intended method.
            AbstractPlatformCore.NativeMethodInfoPtr_add_OnResuming_Public_add_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663357);
            AbstractPlatformCore.NativeMethodInfoPtr_remove_OnResuming_Public_rem_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663358);
            AbstractPlatformCore.NativeMethodInfoPtr_add_OnOverlayShownChanged_Public_add_Void_Action_1_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663359);
            AbstractPlatformCore.NativeMethodInfoPtr_remove_OnOverlayShownChanged_Public_rem_Void_Action_1_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663360);
            AbstractPlatformCore.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663361);
            AbstractPlatformCore.NativeMethodInfoPtr_Destroy_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663362);
            AbstractPlatformCore.NativeMethodInfoPtr_CoreInitialization_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663363);
            AbstractPlatformCore.NativeMethodInfoPtr_AsyncSanitizedString_Public_UniTask_1_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663364);
            AbstractPlatformCore.NativeMethodInfoPtr_RegisterOnSuspendingListener_Public_Void_Func_1_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663365);
            AbstractPlatformCore.NativeMethodInfoPtr_UnregisterOnSuspendingListener_Public_Void_Func_1_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663366);
            AbstractPlatformCore.NativeMethodInfoPtr_CallOnSuspending_Protected_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663367);
            AbstractPlatformCore.NativeMethodInfoPtr_CallOnResuming_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663368);
            AbstractPlatformCore.NativeMethodInfoPtr_SetOnlineMode_Public_Virtual_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663369);
            AbstractPlatformCore.NativeMethodInfoPtr_InternalAsyncSanitizedString_Protected_Virtual_New_UniTask_1_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663370);
            AbstractPlatformCore.NativeMethodInfoPtr_GetVirtualKeyboardInput_Public_Virtual_New_UniTask_1_String_String_String_String_KeyboardContent_VirtualKeyboardShowType_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663371);
            AbstractPlatformCore.NativeMethodInfoPtr_get_AccountLanguage_Public_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663372);
            AbstractPlatformCore.NativeMethodInfoPtr_DoOnOverlayShownChanged_Protected_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, 100663373);
        }

        /// <summary>
        /// Subscribes a native Action to OnResuming by running the native add accessor with it.
        /// Keep the same Il2CppSystem.Action instance for a later remove_OnResuming, because only
        /// its native pointer crosses over and removal is decided on the native side from that
        /// pointer.
        /// </summary>
        [CachedScanResults(RefRangeStart = 88999, RefRangeEnd = 89006, XrefRangeStart = 88999, XrefRangeEnd = 89006, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(7)]
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void add_OnResuming(Il2CppSystem.Action value)
        {
            // Throws before any native work if this wrapper has no native object behind it. The
            // pointer it returns is not kept and is fetched again for the invoke call.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Receives a native exception object if the call throws and stays zero on success.
            // RaiseExceptionIfNecessary turns a nonzero value into a managed exception.
            IntPtr exc = default(IntPtr);
            // One-slot argument array on the stack. il2cpp_runtime_invoke reads argument i from
            // slot i, and a reference-type argument goes in as its native object pointer.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(value);
            // Invokes the resolved handle directly, without the virtual lookup that Destroy and
            // CoreInitialization use, so this class's accessor is the one that runs for any native
            // subclass. The return value carries nothing for a void method.
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_add_OnResuming_Public_add_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            // Has to follow the invoke. Without it, an exception raised inside native code would
            // be dropped and the caller would carry on as if the subscription had worked.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Counterpart of add_OnResuming that runs the native remove accessor. Pass the very Action
        /// instance that was added; a separately converted delegate for the same managed method is
        /// a different native object and need not match.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void remove_OnResuming(Il2CppSystem.Action value)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // Same one-slot layout as in add_OnResuming, holding the Action's native pointer.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_remove_OnResuming_Public_rem_Void_Action_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Subscribes an Action&lt;bool&gt; to the native OnOverlayShownChanged event. The bool is
        /// supplied by native code when it raises the event, and the stored delegate is the one
        /// exposed by the OnOverlayShownChanged property.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708692, XrefRangeEnd = 708698, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void add_OnOverlayShownChanged(Il2CppSystem.Action<bool> value)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The delegate is passed by its native pointer. The bool it will later receive is not
            // an argument here, so one slot is enough.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_add_OnOverlayShownChanged_Public_add_Void_Action_1_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Removes an Action&lt;bool&gt; from OnOverlayShownChanged through the native remove
        /// accessor. As with remove_OnResuming, hand in the instance that was added so the native
        /// side sees the same pointer.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708698, XrefRangeEnd = 708701, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe void remove_OnOverlayShownChanged(Il2CppSystem.Action<bool> value)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(value);
            // Direct, non-virtual invoke of the remove accessor, followed by the exception check,
            // in the same way as the add accessor.
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_remove_OnOverlayShownChanged_Public_rem_Void_Action_1_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Creates a new native object. il2cpp_object_new allocates it, the IntPtr constructor
        /// wraps it, and the native constructor is then run on it so its fields get their starting
        /// values. Without the invoke, the wrapper would point at an allocation whose native
        /// constructor never ran.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708701, XrefRangeEnd = 708711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe AbstractPlatformCore() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            // The native constructor takes no arguments, so a null argument array is passed
            // instead of a stack slot.
            // The new object's own pointer is the instance. The handle is invoked directly,
            // because constructors are not chosen by runtime class.
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Overrides AbstractPlatformLogic.Destroy for managed callers and runs the native Destroy
        /// picked from the object's actual native class.
        /// </summary>
        [CallerCount(0)]
        public override unsafe void Destroy()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // il2cpp_object_get_virtual_method maps the base method handle to the slot on the
            // object's runtime class. For example, if the object is a native subclass that
            // overrides Destroy, that subclass's body runs rather than this class's.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformCore.NativeMethodInfoPtr_Destroy_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Runs the native CoreInitialization looked up through the object's runtime class, so the
        /// body comes from whichever native subclass the object actually is.
        /// </summary>
        [CallerCount(0)]
        public virtual unsafe void CoreInitialization()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // Virtual dispatch again: the handle resolved in the static constructor is only the
            // key for finding the runtime class's implementation.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformCore.NativeMethodInfoPtr_CoreInitialization_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Starts the native AsyncSanitizedString on the given text and hands back its
        /// UniTask&lt;string&gt;. The call is non-virtual. The run's progress is kept in the struct
        /// wrapped by _AsyncSanitizedString_d__12, which holds the input, the owning object and an
        /// awaiter for a UniTask&lt;string&gt;.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708711, XrefRangeEnd = 708714, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe UniTask<string> AsyncSanitizedString(string aString)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.ManagedStringToIl2Cpp(aString);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_AsyncSanitizedString_Public_UniTask_1_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // il2cpp_runtime_invoke returns a value-type result as a boxed object. The
            // UniTask<string> wrapper is built on that boxed pointer, not on the struct bytes.
            return new UniTask<string>(result);
        }

        /// <summary>
        /// Passes a Func&lt;UniTask&gt; to the native RegisterOnSuspendingListener. The list behind
        /// mOnSuspendingListeners holds entries of this same type. Because each function returns a
        /// UniTask, a listener supplies a piece of work that can be awaited rather than a plain
        /// callback.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708714, XrefRangeEnd = 708718, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe void RegisterOnSuspendingListener(Il2CppSystem.Func<UniTask> aOnSuspendingTask)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(aOnSuspendingTask);
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_RegisterOnSuspendingListener_Public_Void_Func_1_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Native counterpart of RegisterOnSuspendingListener, taking the same Func&lt;UniTask&gt;
        /// type. Pass the instance that was registered, since the native side receives only its
        /// pointer.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708718, XrefRangeEnd = 708721, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe void UnregisterOnSuspendingListener(Il2CppSystem.Func<UniTask> aOnSuspendingTask)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(aOnSuspendingTask);
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_UnregisterOnSuspendingListener_Public_Void_Func_1_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Runs the native CallOnSuspending and returns its UniTask. The run's state lives in the
        /// struct wrapped by _CallOnSuspending_d__15, which holds the owner and an awaiter for a
        /// plain UniTask. The resolved handle is named protected, yet it is reachable publicly
        /// through this wrapper.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708721, XrefRangeEnd = 708723, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe UniTask CallOnSuspending()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // No arguments, so the argument array is null.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_CallOnSuspending_Protected_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The boxed UniTask returned by the runtime is wrapped as is. For a void-style task
            // there is no value to unpack.
            return new UniTask(result);
        }

        /// <summary>
        /// Runs the native CallOnResuming synchronously. Unlike CallOnSuspending, it returns
        /// nothing to await, so control is back with the caller once the native method returns.
        /// </summary>
        [CallerCount(0)]
        public unsafe void CallOnResuming()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore.NativeMethodInfoPtr_CallOnResuming_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Virtual text-processing step dispatched on the runtime class, so a native subclass's
        /// override supplies the result. Its state struct, _InternalAsyncSanitizedString_d__18,
        /// exposes only the state, the builder and the input text, with no owner or awaiter field.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708723, XrefRangeEnd = 708726, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public virtual unsafe UniTask<string> InternalAsyncSanitizedString(string aString)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.ManagedStringToIl2Cpp(aString);
            // Looks up the runtime class's override of InternalAsyncSanitizedString before
            // invoking, unlike AsyncSanitizedString, which calls its handle directly.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformCore.NativeMethodInfoPtr_InternalAsyncSanitizedString_Protected_Virtual_New_UniTask_1_String_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Wraps the boxed UniTask<string> result returned by the runtime.
            return new UniTask<string>(result);
        }

        /// <summary>
        /// Virtual getter, so each native subclass can report its own value. The result is
        /// converted from a native string to a managed one on every read, and nothing is cached on
        /// the managed side.
        /// </summary>
        public virtual unsafe string AccountLanguage
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708726, XrefRangeEnd = 708728, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // Dispatch goes through the object's runtime class, in the same way as Destroy,
                // before the native getter runs.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), AbstractPlatformCore.NativeMethodInfoPtr_get_AccountLanguage_Public_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        /// <summary>
        /// Static native field shared by every instance. It is read and written through the field
        /// handle rather than at an object offset, so no instance is needed.
        /// </summary>
        public unsafe static PlatformLog Log
        {
            get
            {
                IntPtr fieldValue = default(IntPtr);
                // Copies the pointer stored in the static field into fieldValue. A zero pointer means
                // the field is unset, and the getter then returns null.
                IL2CPP.il2cpp_field_static_get_value(AbstractPlatformCore.NativeFieldInfoPtr_Log, &fieldValue);
                // A nonzero pointer is turned into a PlatformLog wrapper through Il2CppObjectPool.
                return (fieldValue != IntPtr.Zero) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<PlatformLog>(fieldValue) : null;
            }
            set
            {
                // Stores the native pointer of the given wrapper into the static field. Every
                // instance and every later read of Log sees the new value.
                IL2CPP.il2cpp_field_static_set_value(AbstractPlatformCore.NativeFieldInfoPtr_Log, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Native list of Func&lt;UniTask&gt; entries, the same type Register and Unregister take.
        /// The getter returns a wrapper over the live native list, so Add or Remove calls on it
        /// change native data directly.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<Il2CppSystem.Func<UniTask>> mOnSuspendingListeners
        {
            get
            {
                // The field's slot is the object pointer plus the runtime's field offset. For an
                // object at 0x1000 with an offset of 0x18, the slot is at 0x1018, and the pointer
                // stored there is read next.
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore.NativeFieldInfoPtr_mOnSuspendingListeners);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                // Zero means no list is stored and the getter returns null. Otherwise
                // Il2CppObjectPool supplies a wrapper for the pointer.
                return (fieldValue != IntPtr.Zero) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Il2CppSystem.Func<UniTask>>>(fieldValue) : null;
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes go through il2cpp_gc_wbarrier_set_field rather than a plain pointer
                // store, so the native garbage collector registers the new reference. A raw write
                // could let the collector miss the object.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore.NativeFieldInfoPtr_mOnSuspendingListeners), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Action field with the same name as the event that add_OnResuming and remove_OnResuming
        /// change. Setting it replaces the stored delegate outright, whatever was combined into it
        /// before.
        /// </summary>
        public unsafe Il2CppSystem.Action OnResuming
        {
            get
            {
                // Slot address is the object pointer plus the field offset, and the stored
                // delegate pointer is read from there.
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore.NativeFieldInfoPtr_OnResuming);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                return (fieldValue != IntPtr.Zero) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Action>(fieldValue) : null;
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference store with a write barrier, in the same way as mOnSuspendingListeners.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore.NativeFieldInfoPtr_OnResuming), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Action&lt;bool&gt; field with the same name as the event changed by
        /// add_OnOverlayShownChanged and remove_OnOverlayShownChanged. A set replaces the whole
        /// stored delegate.
        /// </summary>
        public unsafe Il2CppSystem.Action<bool> OnOverlayShownChanged
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore.NativeFieldInfoPtr_OnOverlayShownChanged);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                // A zero slot gives null. Otherwise a pooled Action<bool> wrapper over the native
                // delegate is returned.
                return (fieldValue != IntPtr.Zero) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Action<bool>>(fieldValue) : null;
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore.NativeFieldInfoPtr_OnOverlayShownChanged), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Native string-to-string dictionary held by this object. The wrapper reads and swaps only
        /// the reference, while lookups on the returned dictionary run against native data. Setting
        /// it replaces the dictionary for every later reader.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.Dictionary<string, string> mSanitizedString
        {
            get
            {
                IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore.NativeFieldInfoPtr_mSanitizedString);
                IntPtr fieldValue = *(IntPtr*)fieldAddress;
                return (fieldValue != IntPtr.Zero) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<string, string>>(fieldValue) : null;
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The new dictionary's pointer is stored with a write barrier so the collector
                // keeps it reachable.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore.NativeFieldInfoPtr_mSanitizedString), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Managed view of the native value-type struct that records one run of
        /// AsyncSanitizedString: its state number, UniTask&lt;string&gt; method builder, input
        /// text, owning object and pending UniTask&lt;string&gt; awaiter. The wrapper holds the
        /// struct boxed, and its members reach the data through that box.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlatformCore+<AsyncSanitizedString>d__12")]
        public sealed class _AsyncSanitizedString_d__12 : Il2CppSystem.ValueType
        {
            /// <summary>
            /// Adopts an existing boxed instance of the native struct given by pointer.
            /// </summary>
            public _AsyncSanitizedString_d__12(IntPtr pointer) : base(pointer)
            {
            }
            /// <summary>
            /// Allocates a fresh boxed instance of the native struct. No field is set here.
            /// </summary>
            public _AsyncSanitizedString_d__12() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Advances the native state machine by one step. il2cpp_object_unbox yields the
            /// address of the struct data inside the box, so the native MoveNext updates this boxed
            /// instance's fields in place. Passing the box pointer itself would aim the method at
            /// the object header instead.
            /// </summary>
            [CachedScanResults(RefRangeStart = 708658, RefRangeEnd = 708661, XrefRangeStart = 708617, XrefRangeEnd = 708658, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(3)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Passes an IAsyncStateMachine to the native SetStateMachine, again on the unboxed
            /// struct data, so any field it sets lands in this box.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
            /// <summary>
            /// Plain int at its offset. Because it is not a reference, reads and writes are direct
            /// memory accesses with no write barrier.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___1__state);
                    return *(int*)fieldAddress;
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___1__state)) = value;
                }
            }
            /// <summary>
            /// The builder is a struct embedded in the state. il2cpp_value_box copies its bytes
            /// into a new boxed object, so the returned builder is a separate copy and changes to
            /// it do not reach this struct. No setter is exposed.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<string> __t__builder
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___t__builder);
                    return new AsyncUniTaskMethodBuilder<string>(IL2CPP.il2cpp_value_box((Il2CppClassPointerStore<AsyncUniTaskMethodBuilder<string>>.NativeClassPtr), fieldAddress));
                }
            }
            /// <summary>
            /// Input text kept in the state. Reads convert the native string to managed each time,
            /// and writes create a new native string and store it with a write barrier.
            /// </summary>
            public unsafe string aString
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr_aString);
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr_aString), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }
            /// <summary>
            /// The AbstractPlatformCore this run belongs to. A zero slot gives null, and otherwise
            /// a pooled wrapper is returned.
            /// </summary>
            public unsafe AbstractPlatformCore __4__this
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___4__this);
                    IntPtr fieldValue = *(IntPtr*)fieldAddress;
                    return (fieldValue != IntPtr.Zero) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformCore>(fieldValue) : null;
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            /// <summary>
            /// Awaiter for the UniTask&lt;string&gt; the run waits on. It is boxed from the
            /// embedded bytes like the builder, so it is a copy as well and has no setter.
            /// </summary>
            public unsafe UniTask<string>.Awaiter __u__1
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___u__1);
                    return new UniTask<string>.Awaiter(IL2CPP.il2cpp_value_box((Il2CppClassPointerStore<UniTask<string>.Awaiter>.NativeClassPtr), fieldAddress));
                }
            }
            /// <summary>
            /// Field and method handles for the nested struct, filled once by its static
            /// constructor.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr_aString;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            /// <summary>
            /// Finds the nested struct under the outer class pointer, so it depends on
            /// AbstractPlatformCore's class pointer already being in Il2CppClassPointerStore. It
            /// then initializes the struct's class before resolving its fields and methods.
            /// </summary>
            static _AsyncSanitizedString_d__12()
            {
                Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "<AsyncSanitizedString>d__12");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr);
                AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr, "<>1__state");
                AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr, "<>t__builder");
                AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr_aString = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr, "aString");
                AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr, "<>4__this");
                AbstractPlatformCore._AsyncSanitizedString_d__12.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr, "<>u__1");
                // MoveNext and SetStateMachine are resolved by number, in the same way as the
                // outer class's methods, so these values must match the loaded metadata.
                AbstractPlatformCore._AsyncSanitizedString_d__12.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr, 100663375);
                AbstractPlatformCore._AsyncSanitizedString_d__12.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore._AsyncSanitizedString_d__12>.NativeClassPtr, 100663376);
            }
        }

        /// <summary>
        /// Native state struct for a run of CallOnSuspending. It holds the state number, a builder
        /// for a non-generic UniTask, the owning object and an awaiter for a plain UniTask, and it
        /// carries no argument field because CallOnSuspending takes none.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlatformCore+<CallOnSuspending>d__15")]
        public sealed class _CallOnSuspending_d__15 : Il2CppSystem.ValueType
        {
            public _CallOnSuspending_d__15(IntPtr pointer) : base(pointer)
            {
            }
            public _CallOnSuspending_d__15() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Steps the native state machine on the unboxed struct data, so progress is written
            /// into this boxed instance.
            /// </summary>
            [CachedScanResults(RefRangeStart = 708686, RefRangeEnd = 708688, XrefRangeStart = 708661, XrefRangeEnd = 708686, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(2)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore._CallOnSuspending_d__15.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Forwards the IAsyncStateMachine to the native SetStateMachine, with the struct
            /// addressed through its unboxed data.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore._CallOnSuspending_d__15.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
            /// <summary>
            /// Direct int access at the field offset, with no barrier needed.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___1__state);
                    return *(int*)fieldAddress;
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___1__state)) = value;
                }
            }
            /// <summary>
            /// Non-generic builder, matching CallOnSuspending's UniTask result. The getter boxes a
            /// copy of the embedded bytes.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___t__builder);
                    return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box((Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr), fieldAddress));
                }
            }
            /// <summary>
            /// Owning AbstractPlatformCore, read as a pooled wrapper and written with a write
            /// barrier.
            /// </summary>
            public unsafe AbstractPlatformCore __4__this
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___4__this);
                    IntPtr fieldValue = *(IntPtr*)fieldAddress;
                    return (fieldValue != IntPtr.Zero) ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AbstractPlatformCore>(fieldValue) : null;
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            /// <summary>
            /// Awaiter for the plain UniTask being waited on, returned as a boxed copy with no
            /// setter.
            /// </summary>
            public unsafe UniTask.Awaiter __u__1
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___u__1);
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box((Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr), fieldAddress));
                }
            }
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            /// <summary>
            /// Resolves this nested struct under AbstractPlatformCore's class pointer and then its
            /// four fields and two methods. The class pointer must already be set for the lookup to
            /// succeed.
            /// </summary>
            static _CallOnSuspending_d__15()
            {
                Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "<CallOnSuspending>d__15");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr);
                AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr, "<>1__state");
                AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr, "<>t__builder");
                AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr, "<>4__this");
                AbstractPlatformCore._CallOnSuspending_d__15.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr, "<>u__1");
                AbstractPlatformCore._CallOnSuspending_d__15.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr, 100663377);
                AbstractPlatformCore._CallOnSuspending_d__15.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore._CallOnSuspending_d__15>.NativeClassPtr, 100663378);
            }
        }

        /// <summary>
        /// Native state struct for a run of GetVirtualKeyboardInput. It holds the state number, a
        /// UniTask&lt;string&gt; builder and the starting text aStartStr, and exposes no owner or
        /// awaiter field.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlatformCore+<GetVirtualKeyboardInput>d__19")]
        public sealed class _GetVirtualKeyboardInput_d__19 : Il2CppSystem.ValueType
        {
            public _GetVirtualKeyboardInput_d__19(IntPtr pointer) : base(pointer)
            {
            }
            public _GetVirtualKeyboardInput_d__19() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformCore._GetVirtualKeyboardInput_d__19>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Runs one native step on the unboxed struct data so its fields change in place.
            /// </summary>
            [CachedScanResults(RefRangeStart = 708690, RefRangeEnd = 708692, XrefRangeStart = 708688, XrefRangeEnd = 708690, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(2)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Forwards the state-machine argument to the native SetStateMachine on the unboxed
            /// struct.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
            public unsafe int __1__state
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeFieldInfoPtr___1__state);
                    return *(int*)fieldAddress;
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeFieldInfoPtr___1__state)) = value;
                }
            }
            /// <summary>
            /// Builder for the string result. As with the other builders, the getter returns a
            /// boxed copy, not a live view.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<string> __t__builder
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeFieldInfoPtr___t__builder);
                    return new AsyncUniTaskMethodBuilder<string>(IL2CPP.il2cpp_value_box((Il2CppClassPointerStore<AsyncUniTaskMethodBuilder<string>>.NativeClassPtr), fieldAddress));
                }
            }
            /// <summary>
            /// Starting text stored in the state. It is converted to managed on read, and on write
            /// it is converted to a new native string stored with a write barrier.
            /// </summary>
            public unsafe string aStartStr
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeFieldInfoPtr_aStartStr);
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeFieldInfoPtr_aStartStr), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr_aStartStr;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            /// <summary>
            /// Resolves this nested struct and its handles. The outer class pointer must be in
            /// Il2CppClassPointerStore first.
            /// </summary>
            static _GetVirtualKeyboardInput_d__19()
            {
                Il2CppClassPointerStore<AbstractPlatformCore._GetVirtualKeyboardInput_d__19>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "<GetVirtualKeyboardInput>d__19");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformCore._GetVirtualKeyboardInput_d__19>.NativeClassPtr);
                AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._GetVirtualKeyboardInput_d__19>.NativeClassPtr, "<>1__state");
                AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._GetVirtualKeyboardInput_d__19>.NativeClassPtr, "<>t__builder");
                AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeFieldInfoPtr_aStartStr = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._GetVirtualKeyboardInput_d__19>.NativeClassPtr, "aStartStr");
                AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore._GetVirtualKeyboardInput_d__19>.NativeClassPtr, 100663379);
                AbstractPlatformCore._GetVirtualKeyboardInput_d__19.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore._GetVirtualKeyboardInput_d__19>.NativeClassPtr, 100663380);
            }
        }

        /// <summary>
        /// Native state struct for a run of InternalAsyncSanitizedString. It holds the state
        /// number, a UniTask&lt;string&gt; builder and the input text, with no owner or awaiter
        /// field exposed.
        /// </summary>
        [ObfuscatedName("Melvara.Porting.AbstractPlatformCore+<InternalAsyncSanitizedString>d__18")]
        public sealed class _InternalAsyncSanitizedString_d__18 : Il2CppSystem.ValueType
        {
            public _InternalAsyncSanitizedString_d__18(IntPtr pointer) : base(pointer)
            {
            }
            public _InternalAsyncSanitizedString_d__18() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformCore._InternalAsyncSanitizedString_d__18>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Advances the native state machine, with the struct reached through
            /// il2cpp_object_unbox so the changes land in this box.
            /// </summary>
            [CachedScanResults(RefRangeStart = 708690, RefRangeEnd = 708692, XrefRangeStart = 708690, XrefRangeEnd = 708692, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(2)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Hands the IAsyncStateMachine to the native SetStateMachine on the unboxed struct
            /// data.
            /// </summary>
            [CallerCount(0)]
            public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
            public unsafe int __1__state
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeFieldInfoPtr___1__state);
                    return *(int*)fieldAddress;
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeFieldInfoPtr___1__state)) = value;
                }
            }
            /// <summary>
            /// String-result builder, returned as a boxed copy of the embedded struct.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder<string> __t__builder
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeFieldInfoPtr___t__builder);
                    return new AsyncUniTaskMethodBuilder<string>(IL2CPP.il2cpp_value_box((Il2CppClassPointerStore<AsyncUniTaskMethodBuilder<string>>.NativeClassPtr), fieldAddress));
                }
            }
            /// <summary>
            /// Input text for the run. Reads convert it from native, and writes store a new native
            /// string with a write barrier.
            /// </summary>
            public unsafe string aString
            {
                get
                {
                    IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeFieldInfoPtr_aString);
                    return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
                }
                set
                {
                    IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeFieldInfoPtr_aString), IL2CPP.ManagedStringToIl2Cpp(value));
                }
            }
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr_aString;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            /// <summary>
            /// Resolves this nested struct under the outer class, then its three fields and two
            /// methods. All handles are set before any member of the struct can be used.
            /// </summary>
            static _InternalAsyncSanitizedString_d__18()
            {
                Il2CppClassPointerStore<AbstractPlatformCore._InternalAsyncSanitizedString_d__18>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AbstractPlatformCore>.NativeClassPtr, "<InternalAsyncSanitizedString>d__18");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformCore._InternalAsyncSanitizedString_d__18>.NativeClassPtr);
                AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._InternalAsyncSanitizedString_d__18>.NativeClassPtr, "<>1__state");
                AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._InternalAsyncSanitizedString_d__18>.NativeClassPtr, "<>t__builder");
                AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeFieldInfoPtr_aString = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformCore._InternalAsyncSanitizedString_d__18>.NativeClassPtr, "aString");
                AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore._InternalAsyncSanitizedString_d__18>.NativeClassPtr, 100663381);
                AbstractPlatformCore._InternalAsyncSanitizedString_d__18.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformCore._InternalAsyncSanitizedString_d__18>.NativeClassPtr, 100663382);
            }
        }
    }
}
