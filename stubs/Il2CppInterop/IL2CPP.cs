/*
 * Stand-in for Il2CppInterop's IL2CPP entry points (the runtime's exported functions and the
 * helpers over them), holding only the members these parts call; all hand on to NativeRuntime.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => NativeRuntime.GetClass(assemblyName, namespaze, className).Pointer;

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => NativeRuntime.NestedClass(enclosingType, nestedTypeName).Pointer;

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.GetField(clazz, fieldName).Pointer;

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, long token) => NativeRuntime.GetMethodByToken(clazz, (uint)token).Pointer;

    /// <summary>
    /// isGeneric is ignored in this stub and the method is found by a name-and-signature string
    /// alone, whereas Il2CppInterop also checks each candidate's generic flag.
    /// </summary>
    public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) =>
        NativeRuntime.GetMethodByName(clazz, methodName + "(" + string.Join(",", argTypes) + ")" + returnTypeName).Pointer;

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
    {
        if (obj == null || obj.Pointer == IntPtr.Zero) throw new NullReferenceException("The native object is null");
        return obj.Pointer;
    }

    public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ReadString(il2CppString);

    public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

    /// <summary>Reads a T from a returned object, or from a field address when
    /// <paramref name="isFieldPointer"/>; value types come boxed when
    /// <paramref name="valueTypeWouldBeBoxed"/>.</summary>
    public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
    {
        if (typeof(T).IsValueType)
        {
            if (!isFieldPointer && valueTypeWouldBeBoxed) objectPointer = il2cpp_object_unbox(objectPointer);
            return Unsafe.Read<T>((void*)objectPointer);
        }
        if (isFieldPointer) objectPointer = *(IntPtr*)objectPointer;
        if (objectPointer == IntPtr.Zero) return default;
        if (typeof(T) == typeof(string)) return (T)(object)NativeRuntime.ReadString(objectPointer);
        return (T)(object)Il2CppObjectPool.Get(typeof(T), objectPointer);
    }

    public static IntPtr il2cpp_class_from_type(IntPtr type) => NativeRuntime.ClassOfType(type).Pointer;

    public static IntPtr il2cpp_class_get_type(IntPtr klass) => NativeRuntime.Class(klass).TypeHandle;

    public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.Field(field).Offset;

    public static void il2cpp_field_static_get_value(IntPtr field, void* value)
    {
        NativeField native = NativeRuntime.Field(field);
        Buffer.MemoryCopy((void*)native.StaticStorage, value, native.StaticSize, native.StaticSize);
    }

    /// <summary>As the runtime does for reference-type statics, <paramref name="value"/> is the
    /// object pointer itself.</summary>
    public static void il2cpp_field_static_set_value(IntPtr field, void* value) => *(IntPtr*)NativeRuntime.Field(field).StaticStorage = (IntPtr)value;

    /// <summary>
    /// This stub writes the pointer directly and ignores obj, while the IL2CPP runtime function
    /// stores it through the garbage collector's write barrier.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

    /// <summary>
    /// refclass is ignored in this stub, while the IL2CPP runtime uses it when building the
    /// reflection object.
    /// </summary>
    public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) => Il2CppSystem.Reflection.MethodInfo.NewNative(method);

    public static IntPtr il2cpp_method_get_from_reflection(IntPtr methodObject) => new Il2CppSystem.Reflection.MethodInfo(methodObject).MethodHandle;

    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, NativeRuntime.Method(method)).Pointer;

    public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.NewObject(NativeRuntime.Class(klass));

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

    public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.Class(klass);

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => NativeRuntime.Invoke(method, obj, param, ref exc);

    public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.Box(NativeRuntime.Class(klass), (void*)data);
}
