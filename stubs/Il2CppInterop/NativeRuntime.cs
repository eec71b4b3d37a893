/*
 * Stand-in for the game's IL2CPP runtime (GameAssembly), the host that loads these parts. It is not
 * rebuilt: this keeps classes, fields, methods, statics and objects in its own tables and in
 * unmanaged memory, and runs a method by calling the body that the host registered for it through
 * Il2CppHost. A method with no registered body does nothing and returns null.
 *
 * Object layout: class pointer at 0, fields from 16 in 8-byte slots after the parent's; a boxed
 * value starts at 16. Strings hold their length at 16 and UTF-16 chars from 20. Arrays hold their
 * length at 24 and elements from 32.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public sealed class NativeClass
{
    public IntPtr Pointer, TypeHandle, TypeObject;
    public string Assembly, Namespace, Name;
    public NativeClass Parent, GenericDefinition;
    public NativeClass[] GenericArguments = Array.Empty<NativeClass>();
    public Type ManagedType;
    public int InstanceSize = NativeRuntime.HeaderSize;
    public readonly List<NativeField> Fields = new();
    public readonly Dictionary<IntPtr, IntPtr> Overrides = new();
    public int ValueSize => InstanceSize - NativeRuntime.HeaderSize;
    public override string ToString() => Namespace.Length == 0 ? Name : Namespace + "." + Name;
}

public sealed class NativeField
{
    public IntPtr Pointer, StaticStorage;
    public string Name;
    public NativeClass Owner;
    public int Offset, StaticSize = NativeRuntime.SlotSize;
}

public sealed class NativeMethod
{
    public IntPtr Pointer;
    public NativeClass Owner;
    public uint Token;
    public NativeMethod GenericDefinition;
    public NativeClass[] GenericArguments = Array.Empty<NativeClass>();
    public Il2CppHost.MethodBody Body;
}

public static unsafe class NativeRuntime
{
    public const int HeaderSize = 16, SlotSize = 8, ArrayHeaderSize = 32, Padding = 64;

    private static readonly object Gate = new();
    private static readonly Dictionary<string, NativeClass> ClassesByName = new();
    private static readonly Dictionary<IntPtr, NativeClass> Classes = new();
    private static readonly Dictionary<IntPtr, NativeClass> ClassesByType = new();
    private static readonly Dictionary<IntPtr, NativeField> Fields = new();
    private static readonly Dictionary<IntPtr, NativeMethod> Methods = new();
    private static readonly Dictionary<(IntPtr, uint), NativeMethod> MethodsByToken = new();
    private static readonly Dictionary<string, NativeMethod> GenericMethods = new();
    private static readonly Dictionary<(IntPtr, string), uint> MethodsByName = new();
    private static readonly Dictionary<string, NativeClass> GenericClasses = new();

    /// <summary>
    /// Memory comes from the process heap, zeroed, and nothing here frees it, so objects, classes,
    /// fields and methods stay until the process exits, unlike the runtime's garbage-collected
    /// objects.
    /// </summary>
    internal static IntPtr Alloc(int size)
    {
        IntPtr p = Marshal.AllocHGlobal(size);
        new Span<byte>((void*)p, size).Clear();
        return p;
    }

    /// <summary>
    /// Any name gets a class, made on its first request, whereas IL2CPP's class lookup by name
    /// gives null for a class it does not know.
    /// </summary>
    public static NativeClass GetClass(string assembly, string nameSpace, string name)
    {
        lock (Gate)
        {
            string key = assembly + "|" + nameSpace + "|" + name;
            if (!ClassesByName.TryGetValue(key, out NativeClass klass))
            {
                klass = NewClass(assembly, nameSpace, name);
                ClassesByName[key] = klass;
            }
            return klass;
        }
    }

    private static NativeClass NewClass(string assembly, string nameSpace, string name)
    {
        var klass = new NativeClass { Assembly = assembly, Namespace = nameSpace, Name = name, Pointer = Alloc(SlotSize), TypeHandle = Alloc(SlotSize) };
        Classes[klass.Pointer] = klass;
        ClassesByType[klass.TypeHandle] = klass;
        return klass;
    }

    private static T Known<T>(Dictionary<IntPtr, T> table, IntPtr pointer, string what)
    {
        lock (Gate)
        {
            if (table.TryGetValue(pointer, out T found)) return found;
        }
        throw new InvalidOperationException("Not a " + what + " known to the runtime: 0x" + pointer.ToString("x"));
    }

    public static NativeClass Class(IntPtr pointer) => Known(Classes, pointer, "class");

    public static NativeClass ClassOfType(IntPtr type) => Known(ClassesByType, type, "type");

    public static NativeClass NestedClass(IntPtr outer, string name)
    {
        NativeClass declaring = Class(outer);
        return GetClass(declaring.Assembly, declaring + "/", name);
    }

    public static NativeClass MakeGenericClass(NativeClass definition, NativeClass[] arguments)
    {
        lock (Gate)
        {
            string key = definition.Pointer + "<" + string.Join(",", arguments.Select(a => a.Pointer)) + ">";
            if (!GenericClasses.TryGetValue(key, out NativeClass klass))
            {
                klass = NewClass(definition.Assembly, definition.Namespace, definition.Name + "[" + string.Join(",", arguments.Select(a => a.ToString())) + "]");
                klass.GenericDefinition = definition;
                klass.GenericArguments = arguments;
                GenericClasses[key] = klass;
            }
            return klass;
        }
    }

    /// <summary>Ties a class to the managed proxy type stored for it, and links its parent from
    /// the proxy's base type, so that the parent's fields are laid out first.</summary>
    public static void Bind(IntPtr pointer, Type managed)
    {
        if (pointer == IntPtr.Zero) return;
        NativeClass klass = Class(pointer);
        klass.ManagedType ??= managed;
        if (klass.Parent != null || managed.IsValueType) return;
        for (Type baseType = managed.BaseType; baseType != null && baseType != typeof(Il2CppObjectBase) && typeof(Il2CppObjectBase).IsAssignableFrom(baseType); baseType = baseType.BaseType)
        {
            IntPtr parent = ClassPointerOf(baseType);
            if (parent != IntPtr.Zero && parent != pointer)
            {
                klass.Parent = Class(parent);
                klass.InstanceSize = Math.Max(klass.InstanceSize, klass.Parent.InstanceSize);
                return;
            }
        }
    }

    public static IntPtr ClassPointerOf(Type managed)
    {
        var store = typeof(Il2CppClassPointerStore<>).MakeGenericType(managed);
        return (IntPtr)store.GetProperty("NativeClassPtr").GetValue(null);
    }

    /// <summary>Class for a plain managed type (primitive, enum, string), named after it.</summary>
    public static NativeClass ClassForManaged(Type managed)
    {
        string assembly = managed.Assembly == typeof(object).Assembly ? "mscorlib.dll" : managed.Assembly.GetName().Name + ".dll";
        NativeClass klass = GetClass(assembly, managed.Namespace ?? "", managed.Name);
        if (managed.IsValueType && klass.ManagedType == null)
        {
            klass.ManagedType = managed;
            klass.InstanceSize = HeaderSize + Marshal.SizeOf(managed.IsEnum ? Enum.GetUnderlyingType(managed) : managed);
        }
        return klass;
    }

    public static NativeField FindField(NativeClass klass, string name)
    {
        for (NativeClass c = klass; c != null; c = c.Parent)
            foreach (NativeField f in c.Fields)
                if (f.Name == name) return f;
        return null;
    }

    /// <summary>
    /// A name not yet found on the class or its parents gets a new field at the end of the
    /// instance, in one 8-byte slot whatever its type, with 8 bytes of static storage; the runtime
    /// instead lays fields out by the sizes of their types and gives null for a field the class
    /// lacks.
    /// </summary>
    public static NativeField GetField(IntPtr klassPointer, string name)
    {
        NativeClass klass = Class(klassPointer);
        lock (Gate)
        {
            NativeField field = FindField(klass, name);
            if (field != null) return field;
            field = new NativeField { Name = name, Owner = klass, Offset = klass.InstanceSize, Pointer = Alloc(SlotSize), StaticStorage = Alloc(SlotSize) };
            klass.InstanceSize += SlotSize;
            klass.Fields.Add(field);
            Fields[field.Pointer] = field;
            return field;
        }
    }

    public static NativeField Field(IntPtr pointer) => Known(Fields, pointer, "field");

    public static NativeMethod GetMethodByToken(IntPtr klassPointer, uint token)
    {
        NativeClass klass = Class(klassPointer);
        lock (Gate)
        {
            if (!MethodsByToken.TryGetValue((klass.Pointer, token), out NativeMethod method))
            {
                method = new NativeMethod { Owner = klass, Token = token, Pointer = Alloc(SlotSize) };
                MethodsByToken[(klass.Pointer, token)] = method;
                Methods[method.Pointer] = method;
            }
            return method;
        }
    }

    /// <summary>A method known by name and signature rather than by token; it gets a token of
    /// its own past the metadata range.</summary>
    public static NativeMethod GetMethodByName(IntPtr klassPointer, string signature)
    {
        lock (Gate)
        {
            if (!MethodsByName.TryGetValue((klassPointer, signature), out uint token))
                MethodsByName[(klassPointer, signature)] = token = 0x7F000000u + (uint)MethodsByName.Count;
            return GetMethodByToken(klassPointer, token);
        }
    }

    public static NativeMethod Method(IntPtr pointer) => Known(Methods, pointer, "method");

    public static NativeMethod MakeGenericMethod(NativeMethod definition, NativeClass[] arguments)
    {
        lock (Gate)
        {
            string key = definition.Pointer + "<" + string.Join(",", arguments.Select(a => a.Pointer)) + ">";
            if (!GenericMethods.TryGetValue(key, out NativeMethod method))
            {
                method = new NativeMethod { Owner = definition.Owner, Token = definition.Token, GenericDefinition = definition, GenericArguments = arguments, Pointer = Alloc(SlotSize) };
                GenericMethods[key] = method;
                Methods[method.Pointer] = method;
            }
            return method;
        }
    }

    /// <summary>The body that runs for a method: its own, else its generic definition's, else
    /// that of the same token on the generic class it was instantiated from.</summary>
    public static Il2CppHost.MethodBody BodyOf(NativeMethod method)
    {
        for (NativeMethod m = method; m != null; m = m.GenericDefinition)
        {
            if (m.Body != null) return m.Body;
            if (m.Owner.GenericDefinition != null)
            {
                NativeMethod open = GetMethodByToken(m.Owner.GenericDefinition.Pointer, m.Token);
                if (open.Body != null) return open.Body;
            }
        }
        return null;
    }

    /// <summary>
    /// Overrides are found by walking the object's class and its parents through their Overrides
    /// tables rather than through vtable slots as the runtime does; where no class has an entry,
    /// the method runs as given.
    /// </summary>
    public static NativeMethod VirtualMethod(IntPtr obj, NativeMethod method)
    {
        NativeMethod definition = method.GenericDefinition ?? method;
        for (NativeClass c = ClassOfObject(obj); c != null; c = c.Parent)
        {
            if (c.Overrides.TryGetValue(definition.Pointer, out IntPtr implementation))
            {
                NativeMethod found = Method(implementation);
                return method.GenericDefinition == null ? found : MakeGenericMethod(found, method.GenericArguments);
            }
        }
        return method;
    }

    public static NativeClass ClassOfObject(IntPtr obj) => Class(*(IntPtr*)obj);

    public static IntPtr NewObject(NativeClass klass, int extra = 0)
    {
        IntPtr obj = Alloc(klass.InstanceSize + extra + Padding);
        *(IntPtr*)obj = klass.Pointer;
        return obj;
    }

    public static NativeClass StringClass => GetClass("mscorlib.dll", "System", "String");
    public static NativeClass ArrayClass => GetClass("mscorlib.dll", "System", "Array");
    public static NativeClass ExceptionClass => GetClass("mscorlib.dll", "System", "Exception");

    public static IntPtr NewString(string value)
    {
        if (value == null) return IntPtr.Zero;
        IntPtr obj = NewObject(StringClass, 4 + value.Length * 2);
        *(int*)(obj + HeaderSize) = value.Length;
        fixed (char* chars = value)
            Buffer.MemoryCopy(chars, (void*)(obj + HeaderSize + 4), value.Length * 2, value.Length * 2);
        return obj;
    }

    public static string ReadString(IntPtr obj)
    {
        if (obj == IntPtr.Zero) return null;
        return new string((char*)(obj + HeaderSize + 4), 0, *(int*)(obj + HeaderSize));
    }

    public static IntPtr NewArray(long length, int elementSize)
    {
        IntPtr obj = NewObject(ArrayClass, (int)(ArrayHeaderSize - HeaderSize + length * elementSize));
        *(long*)(obj + 24) = length;
        return obj;
    }

    public static long ArrayLength(IntPtr array) => *(long*)(array + 24);

    public static IntPtr ArrayData(IntPtr array) => array + ArrayHeaderSize;

    public static IntPtr Box(NativeClass klass, void* data)
    {
        IntPtr obj = NewObject(klass);
        if (data != null)
            Buffer.MemoryCopy(data, (void*)(obj + HeaderSize), klass.ValueSize, klass.ValueSize);
        return obj;
    }

    public static IntPtr NewException(string message)
    {
        NativeClass klass = ExceptionClass;
        IntPtr obj = NewObject(klass);
        *(IntPtr*)(obj + GetField(klass.Pointer, "_message").Offset) = NewString(message);
        return obj;
    }

    public static string ExceptionMessage(IntPtr exception)
    {
        NativeField field = FindField(ClassOfObject(exception), "_message");
        string message = field == null ? null : ReadString(*(IntPtr*)(exception + field.Offset));
        return ClassOfObject(exception) + ": " + message;
    }

    public static IntPtr Invoke(IntPtr methodPointer, IntPtr obj, void** args, ref IntPtr exception)
    {
        exception = IntPtr.Zero;
        NativeMethod method = Method(methodPointer);
        Il2CppHost.MethodBody body = BodyOf(method);
        if (body == null) return IntPtr.Zero;
        NativeMethod outer = Il2CppHost.CurrentMethod;
        Il2CppHost.CurrentMethod = method;
        try
        {
            return body(obj, (IntPtr)args);
        }
        catch (Il2CppHost.NativeThrow thrown)
        {
            exception = thrown.NativeException;
        }
        catch (Il2CppException thrown)
        {
            exception = thrown.NativeException;
        }
        catch (Exception thrown)
        {
            exception = NewException(thrown.Message);
        }
        finally
        {
            Il2CppHost.CurrentMethod = outer;
        }
        return IntPtr.Zero;
    }
}
