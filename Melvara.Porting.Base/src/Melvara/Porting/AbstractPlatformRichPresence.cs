/*
 * Wraps a native rich-presence base class so managed code can set the player's shown status text
 * from a presence entry and get back a UniTask for the native operation. The static constructor
 * resolves the class, runs its initialiser and caches the two method pointers by token.
 * SetPresenceText dispatches to the override on the object's actual class. The parameterless
 * constructor allocates a native object and then runs the native constructor on it.
 */
using System;
using Cysharp.Threading.Tasks;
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
    public class AbstractPlatformRichPresence : AbstractPlatformLogic
    {
        private static readonly IntPtr NativeMethodInfoPtr_SetPresenceText_Public_Abstract_Virtual_New_UniTask_RichPresenceEntry_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

        static AbstractPlatformRichPresence()
        {
            Il2CppClassPointerStore<AbstractPlatformRichPresence>.NativeClassPtr =
                IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformRichPresence");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformRichPresence>
                .NativeClassPtr);
            NativeMethodInfoPtr_SetPresenceText_Public_Abstract_Virtual_New_UniTask_RichPresenceEntry_0 =
                IL2CPP.GetIl2CppMethodByToken(
                    Il2CppClassPointerStore<AbstractPlatformRichPresence>.NativeClassPtr, 100663427);
            NativeMethodInfoPtr__ctor_Protected_Void_0 =
                IL2CPP.GetIl2CppMethodByToken(
                    Il2CppClassPointerStore<AbstractPlatformRichPresence>.NativeClassPtr, 100663428);
        }

        [CallerCount(0)]
        public virtual unsafe UniTask SetPresenceText(RichPresenceEntry aPresence)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exc = IntPtr.Zero;
            // A null entry becomes a zero pointer and is handed to the native method rather than
            // rejected here.
            var argument = IL2CPP.Il2CppObjectBaseToPtr(aPresence);
            var result =
                IL2CPP.il2cpp_runtime_invoke(
                    IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this),
                        NativeMethodInfoPtr_SetPresenceText_Public_Abstract_Virtual_New_UniTask_RichPresenceEntry_0),
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&argument), ref exc);
            // Rethrows a recorded native exception as a managed one before the returned pointer is
            // wrapped, so a failed call never yields a UniTask.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return new UniTask(result);
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0,
            MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe AbstractPlatformRichPresence() : this(
            IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformRichPresence>.NativeClassPtr))
        {
            IntPtr exc = IntPtr.Zero;
            // The chained constructor only allocated the object, and this call runs the native
            // constructor on it. A null argument array is passed because that constructor takes no
            // arguments.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0,
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        // IL2CPP pointer constructor
        public AbstractPlatformRichPresence(IntPtr pointer) : base(pointer)
        {
        }
    }
}
