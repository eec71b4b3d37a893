/*
 * Stand-in for the Il2CppSystem (mscorlib) proxies these parts name: object, value type, type,
 * type handle, exception and reflection method objects, over the runtime stand-in (NativeRuntime).
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        static Object() => Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");

        public Object(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Only allocates the object; the generated proxy's constructor also runs the native
        /// constructor on it.
        /// </summary>
        public Object() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Object>.NativeClassPtr)) { }
    }

    public class ValueType : Object
    {
        static ValueType() => Il2CppClassPointerStore<ValueType>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "ValueType");

        public ValueType(IntPtr pointer) : base(pointer) { }
    }

    public class Exception : Object
    {
        static Exception() => Il2CppClassPointerStore<Exception>.NativeClassPtr = NativeRuntime.ExceptionClass.Pointer;

        public Exception(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Reads the _message field directly, where the proxy calls the native get_Message method.
        /// </summary>
        public unsafe string Message => NativeRuntime.ReadString(*(IntPtr*)(Pointer + NativeRuntime.GetField(Il2CppClassPointerStore<Exception>.NativeClassPtr, "_message").Offset));
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    /// <summary>A native type object: holds the runtime's handle of one class.</summary>
    public unsafe class Type : Object
    {
        private static readonly IntPtr HandleField;

        static Type()
        {
            Il2CppClassPointerStore<Type>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "RuntimeType");
            HandleField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Type>.NativeClassPtr, "_impl");
        }

        public Type(IntPtr pointer) : base(pointer) { }

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = *(IntPtr*)(Pointer + IL2CPP.il2cpp_field_get_offset(HandleField)) };

        public static Type internal_from_handle(IntPtr handle)
        {
            NativeClass klass = NativeRuntime.ClassOfType(handle);
            if (klass.TypeObject == IntPtr.Zero)
            {
                IntPtr obj = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Type>.NativeClassPtr);
                *(IntPtr*)(obj + IL2CPP.il2cpp_field_get_offset(HandleField)) = handle;
                klass.TypeObject = obj;
            }
            return new Type(klass.TypeObject);
        }

        /// <summary>
        /// No check that the number of arguments matches the definition's type parameters, which
        /// .NET's MakeGenericType rejects with an exception.
        /// </summary>
        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            NativeClass definition = NativeRuntime.ClassOfType(TypeHandle.value);
            NativeClass[] arguments = Array.ConvertAll(typeArguments.ToArray(), t => NativeRuntime.ClassOfType(t.TypeHandle.value));
            return internal_from_handle(NativeRuntime.MakeGenericClass(definition, arguments).TypeHandle);
        }
    }
}

namespace Il2CppSystem.Reflection
{
    /// <summary>A native reflection method object: holds the runtime's handle of one method.</summary>
    public unsafe class MethodInfo : Object
    {
        private static readonly IntPtr HandleField;

        static MethodInfo()
        {
            Il2CppClassPointerStore<MethodInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Reflection", "RuntimeMethodInfo");
            HandleField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MethodInfo>.NativeClassPtr, "mhandle");
        }

        public MethodInfo(IntPtr pointer) : base(pointer) { }

        internal IntPtr MethodHandle => *(IntPtr*)(Pointer + IL2CPP.il2cpp_field_get_offset(HandleField));

        internal static IntPtr NewNative(IntPtr method)
        {
            IntPtr obj = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MethodInfo>.NativeClassPtr);
            *(IntPtr*)(obj + IL2CPP.il2cpp_field_get_offset(HandleField)) = method;
            return obj;
        }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments)
        {
            NativeClass[] arguments = Array.ConvertAll(typeArguments.ToArray(), t => NativeRuntime.ClassOfType(t.TypeHandle.value));
            return new MethodInfo(NewNative(NativeRuntime.MakeGenericMethod(NativeRuntime.Method(MethodHandle), arguments).Pointer));
        }
    }
}
