/*
 * The host's side of the IL2CPP runtime stand-in (see NativeRuntime): what the game would hold as
 * compiled native code. A host registers here the bodies of the native methods it runs, the
 * overrides of virtual methods, and reads or writes fields and arguments of native objects.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static unsafe class Il2CppHost
{
    /// <summary>A native method body: receives the receiver (zero for statics, the unboxed data
    /// for value types) and the argument array (each slot an object pointer or a pointer to a
    /// value), returns an object pointer or a boxed value.</summary>
    public delegate IntPtr MethodBody(IntPtr self, IntPtr args);

    /// <summary>Carries a native exception object out of a body.</summary>
    public sealed class NativeThrow : Exception
    {
        public readonly IntPtr NativeException;
        public NativeThrow(IntPtr nativeException) : base(NativeRuntime.ExceptionMessage(nativeException)) => NativeException = nativeException;
    }

    [ThreadStatic] internal static NativeMethod CurrentMethod;

    public static IntPtr Class<T>() => Il2CppClassPointerStore<T>.NativeClassPtr;

    public static IntPtr Method<T>(uint token) => NativeRuntime.GetMethodByToken(Class<T>(), token).Pointer;

    public static void Define<T>(uint token, MethodBody body) => Define(Class<T>(), token, body);

    public static void Define(IntPtr klass, uint token, MethodBody body) => NativeRuntime.GetMethodByToken(klass, token).Body = body;

    /// <summary>The class that owns the method now running (a generic instance where it is
    /// one).</summary>
    public static IntPtr CurrentClass => CurrentMethod.Owner.Pointer;

    public static IntPtr MakeGeneric(IntPtr method, params IntPtr[] typeArguments) =>
        NativeRuntime.MakeGenericMethod(NativeRuntime.Method(method), Array.ConvertAll(typeArguments, NativeRuntime.Class)).Pointer;

    /// <summary>Calls a native method as compiled code would, on the object's own override; a
    /// native exception goes on up.</summary>
    public static IntPtr Call(IntPtr self, IntPtr method, params IntPtr[] args)
    {
        IntPtr exception = IntPtr.Zero;
        fixed (IntPtr* slots = args)
        {
            IntPtr result = NativeRuntime.Invoke(NativeRuntime.VirtualMethod(self, NativeRuntime.Method(method)).Pointer, self, (void**)slots, ref exception);
            if (exception != IntPtr.Zero) throw new NativeThrow(exception);
            return result;
        }
    }

    /// <summary>Makes <paramref name="implementation"/> the one that a virtual call of
    /// <paramref name="baseMethod"/> finds on objects of class <typeparamref name="T"/>.</summary>
    public static void Override<T>(IntPtr baseMethod, IntPtr implementation) => NativeRuntime.Class(Class<T>()).Overrides[baseMethod] = implementation;

    /// <summary>The native type arguments of the generic method instance now running.</summary>
    public static IntPtr[] GenericArguments => Array.ConvertAll(CurrentMethod?.GenericArguments ?? Array.Empty<NativeClass>(), c => c.Pointer);

    public static IntPtr Arg(IntPtr args, int index) => ((IntPtr*)args)[index];

    public static T Value<T>(IntPtr args, int index) where T : unmanaged => *(T*)((IntPtr*)args)[index];

    public static string String(IntPtr args, int index) => NativeRuntime.ReadString(Arg(args, index));

    public static IntPtr Box<T>(T value) where T : unmanaged => NativeRuntime.Box(NativeRuntime.Class(Class<T>()), &value);

    public static IntPtr New<T>() => NativeRuntime.NewObject(NativeRuntime.Class(Class<T>()));

    private static IntPtr FieldAddress(IntPtr obj, string name) => obj + NativeRuntime.GetField(*(IntPtr*)obj, name).Offset;

    public static T Get<T>(IntPtr obj, string name) where T : unmanaged => *(T*)FieldAddress(obj, name);

    public static void Set<T>(IntPtr obj, string name, T value) where T : unmanaged => *(T*)FieldAddress(obj, name) = value;

    public static T GetStatic<T>(IntPtr klass, string name) where T : unmanaged => *(T*)NativeRuntime.GetField(klass, name).StaticStorage;

    /// <summary>Sets a static and gives it the size of T, which reads of it then copy.</summary>
    public static void SetStatic<T>(IntPtr klass, string name, T value) where T : unmanaged
    {
        NativeField field = NativeRuntime.GetField(klass, name);
        if (sizeof(T) > NativeRuntime.SlotSize) field.StaticStorage = NativeRuntime.Alloc(sizeof(T));
        field.StaticSize = sizeof(T);
        *(T*)field.StaticStorage = value;
    }

    public static IntPtr Throw(string message) => throw new NativeThrow(NativeRuntime.NewException(message));

    public static IntPtr Throw(Il2CppObjectBase nativeException) => throw new NativeThrow(nativeException.Pointer);
}
