/*
 * Stand-in for Il2CppInterop's managed side: the base of every proxy, the class-pointer store, the
 * pool that maps native pointers back to proxies, native exceptions raised as managed ones, and the
 * attributes the generated proxies carry. Only the members these parts use.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    /// <summary>The native class of proxy type T. Reading it first runs T's static constructor,
    /// which looks the class up; plain managed types (primitives, enums, string) get a class named
    /// after them.</summary>
    public static class Il2CppClassPointerStore<T>
    {
        private static IntPtr nativeClassPtr;

        static Il2CppClassPointerStore()
        {
            Type type = typeof(T);
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || !typeof(Il2CppObjectBase).IsAssignableFrom(type))
                nativeClassPtr = NativeRuntime.ClassForManaged(type).Pointer;
            else
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            if (nativeClassPtr == IntPtr.Zero)
                NativeClassPtr = NativeRuntime.ClassForManaged(type).Pointer;
        }

        public static IntPtr NativeClassPtr
        {
            get => nativeClassPtr;
            set
            {
                nativeClassPtr = value;
                NativeRuntime.Bind(value, typeof(T));
            }
        }
    }

    /// <summary>Managed exception for a native one that crossed a call.</summary>
    public class Il2CppException : Exception
    {
        public readonly IntPtr NativeException;

        public Il2CppException(IntPtr exception) : base(NativeRuntime.ExceptionMessage(exception)) => NativeException = exception;

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public IntPtr Pointer { get; }

        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
            Runtime.Il2CppObjectPool.Remember(this);
        }

        /// <summary>The same native object seen through another proxy type.</summary>
        public T Cast<T>() where T : Il2CppObjectBase => this as T ?? (T)Runtime.Il2CppObjectPool.Get(typeof(T), Pointer, false);
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>Maps native pointers back to the proxy last made for them.</summary>
    public static class Il2CppObjectPool
    {
        private static readonly Dictionary<IntPtr, Il2CppObjectBase> Proxies = new();

        /// <summary>Keeps the most derived proxy made for a pointer, so that a managed subclass
        /// (a managed override) stays the one the pool hands back.</summary>
        internal static void Remember(Il2CppObjectBase proxy)
        {
            if (proxy.Pointer == IntPtr.Zero) return;
            lock (Proxies)
                if (!Proxies.TryGetValue(proxy.Pointer, out var known) || known.GetType().IsInstanceOfType(proxy))
                    Proxies[proxy.Pointer] = proxy;
        }

        public static T Get<T>(IntPtr pointer) => (T)Get(typeof(T), pointer);

        /// <summary>The proxy known for <paramref name="pointer"/> if it is a
        /// <paramref name="type"/>, else a new one: of the proxy type bound to the object's native
        /// class where that is a more derived <paramref name="type"/>.</summary>
        public static object Get(Type type, IntPtr pointer, bool reuse = true)
        {
            if (pointer == IntPtr.Zero) return null;
            lock (Proxies)
                if (reuse && Proxies.TryGetValue(pointer, out var known) && type.IsInstanceOfType(known))
                    return known;
            Type create = type;
            Type bound = NativeRuntime.ClassOfObject(pointer).ManagedType;
            if (bound != null && bound != type && type.IsAssignableFrom(bound) && !bound.IsAbstract && !bound.ContainsGenericParameters)
                create = bound;
            return Activator.CreateInstance(create, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { pointer }, null);
        }
    }
}

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public long RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) { }
    }
}

namespace Il2CppInterop.Common.XrefScans
{
    public static class XrefScanner { }
}

namespace Il2CppInterop.Runtime.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class HideFromIl2CppAttribute : Attribute { }
}

namespace Il2CppInterop.Runtime.Injection
{
    public static class ClassInjector { }
}

namespace Il2CppInterop.Runtime.InteropTypes.Fields
{
    public static class Il2CppFields { }
}
