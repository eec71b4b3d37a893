/*
 * Wraps the native generic base of the game's single-instance components, closed over the
 * component type T. The static constructor closes the open native class over T's native type and
 * looks up OnDestroy by name; OnDestroy runs the implementation on the object's own native class.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Melvara.Utils;

public class SingletonBehaviour<T> : Il2CppSystem.Object
{
    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Public_Virtual_Void_0;

    static SingletonBehaviour()
    {
        Il2CppClassPointerStore<SingletonBehaviour<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Utils", "SingletonBehaviour`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SingletonBehaviour<T>>.NativeClassPtr);
        NativeMethodInfoPtr_OnDestroy_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<SingletonBehaviour<T>>.NativeClassPtr, false, "OnDestroy", "System.Void");
    }

    public SingletonBehaviour(IntPtr pointer) : base(pointer)
    {
    }

    [CallerCount(0)]
    public unsafe virtual void OnDestroy()
    {
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_OnDestroy_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
