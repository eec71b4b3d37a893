/*
 * Exposes a native game object to managed callers: each property or method forwards to the
 * matching method of that object and converts what comes back. The static constructor runs before
 * any member is used. It finds the native class, runs its static initializer, and stores one
 * native method handle per member in static read-only fields. Every call follows the same path:
 * check that the wrapped pointer is set, find the override for the object's runtime class, invoke
 * it, rethrow any native exception as a managed one, then unbox or convert the result. No user
 * state is kept on the managed side; each read asks the native object again.
 */
using System;
using System.Runtime.CompilerServices;
using Melvara.Porting;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
namespace Melvara.Porting.Mocked
{
    public class MockedPlatformUsers : AbstractPlatformUsers
    {
        /// <summary>
        /// Finds the class by assembly file, namespace and class name, then initializes it natively
        /// so that its static fields are set before any handle below is invoked.
        /// </summary>
        static MockedPlatformUsers()
        {
            Il2CppClassPointerStore<MockedPlatformUsers>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.MockedPlatform.dll", "Melvara.Porting.Mocked", "MockedPlatformUsers");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MockedPlatformUsers>.NativeClassPtr);
            IntPtr classPtr = Il2CppClassPointerStore<MockedPlatformUsers>.NativeClassPtr;
            // Each handle is looked up by a fixed metadata token, so every token must match the
            // native assembly that is loaded, or the field points at some other method.
            MockedPlatformUsers.NativeMethodInfoPtr_FetchMainUser_Public_Virtual_UniTask_EUserFetchingType_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663323);
            MockedPlatformUsers.NativeMethodInfoPtr_RevokeMainUser_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663324);
            MockedPlatformUsers.NativeMethodInfoPtr_get_MainUserName_Public_Virtual_get_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663325);
            MockedPlatformUsers.NativeMethodInfoPtr_get_HasUser_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663326);
            MockedPlatformUsers.NativeMethodInfoPtr_GetAuth_Public_Virtual_UniTask_1_BaseAuthValues_Boolean_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663327);
            MockedPlatformUsers.NativeMethodInfoPtr_CleanupAuth_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663328);
            MockedPlatformUsers.NativeMethodInfoPtr_get_LocalPlatformType_Public_Virtual_get_AuthTypes_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663329);
            MockedPlatformUsers.NativeMethodInfoPtr_get_UserId_Public_Virtual_get_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663330);
            MockedPlatformUsers.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663331);
        }

        /// <summary>
        /// Fetches the instance pointer before the lookup so that a wrapper whose native pointer is
        /// zero fails at once, before anything is invoked. Passes no arguments, and surfaces a
        /// native exception as a managed throw after the call.
        /// </summary>
        [CallerCount(0)]
        public override unsafe void RevokeMainUser()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // The virtual lookup on the instance, rather than the stored handle, makes a native
            // subclass's override run, as a C# virtual call would.
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MockedPlatformUsers.NativeMethodInfoPtr_RevokeMainUser_Public_Virtual_Void_0);
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public override unsafe string MainUserName
        {
            // The native call returns a native string reference, which is copied into a managed
            // string before it is returned.
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726082, XrefRangeEnd = 726083, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MockedPlatformUsers.NativeMethodInfoPtr_get_MainUserName_Public_Virtual_get_String_0);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        public override unsafe bool HasUser
        {
            // The runtime invoke returns value-type results boxed, so the bool is read out of the
            // unboxed payload.
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 48531, RefRangeEnd = 48536, XrefRangeStart = 48531, XrefRangeEnd = 48536, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MockedPlatformUsers.NativeMethodInfoPtr_get_HasUser_Public_Virtual_get_Boolean_0);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        [CallerCount(0)]
        public override unsafe void CleanupAuth()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MockedPlatformUsers.NativeMethodInfoPtr_CleanupAuth_Public_Virtual_Void_0);
            IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public override unsafe AuthTypes LocalPlatformType
        {
            // The returned box is read as an AuthTypes, so the managed enum's underlying size must
            // match the native enum's.
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MockedPlatformUsers.NativeMethodInfoPtr_get_LocalPlatformType_Public_Virtual_get_AuthTypes_0);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(AuthTypes*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        public override unsafe ulong UserId
        {
            // Unboxed the same way as HasUser; the 64-bit id is read directly from the box
            // payload.
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = IntPtr.Zero;
                IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MockedPlatformUsers.NativeMethodInfoPtr_get_UserId_Public_Virtual_get_UInt64_0);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(ulong*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Allocates a bare native object, wraps it through the pointer constructor, and then runs
        /// the native constructor. The constructor is invoked through the stored handle with no
        /// virtual lookup, because constructors are not overridden.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe MockedPlatformUsers() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MockedPlatformUsers>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(MockedPlatformUsers.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps a native object that already exists without running its native constructor, so the
        /// pointer must refer to a fully built instance of this class.
        /// </summary>
        public MockedPlatformUsers(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// These handles are written only in the static constructor and stay fixed for the life of
        /// the process; every member call reads one of them.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_FetchMainUser_Public_Virtual_UniTask_EUserFetchingType_0;

        private static readonly IntPtr NativeMethodInfoPtr_RevokeMainUser_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_MainUserName_Public_Virtual_get_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_HasUser_Public_Virtual_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetAuth_Public_Virtual_UniTask_1_BaseAuthValues_Boolean_CancellationToken_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_CleanupAuth_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_LocalPlatformType_Public_Virtual_get_AuthTypes_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_UserId_Public_Virtual_get_UInt64_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
