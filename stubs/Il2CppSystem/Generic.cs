/*
 * Stand-in for the Il2CppSystem delegate, collection, tuple, nullable, thread and async proxies
 * these parts name. Delegates and collections keep their state in a .NET object held for their
 * native pointer (see Backing) and hand on to it.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    public class Delegate : Object
    {
        public Delegate(IntPtr pointer) : base(pointer) { }

        protected static IntPtr Wrap(System.Delegate method) => Backing<System.Delegate>.New("System", "MulticastDelegate", method);

        protected System.Delegate Target => Backing<System.Delegate>.Of(Pointer);
    }

    public class Action : Delegate
    {
        public Action(IntPtr pointer) : base(pointer) { }

        public static implicit operator Action(System.Action method) => method == null ? null : new Action(Wrap(method));

        public void Invoke() => ((System.Action)Target)();
    }

    public class Action<T> : Delegate
    {
        public Action(IntPtr pointer) : base(pointer) { }

        public static implicit operator Action<T>(System.Action<T> method) => method == null ? null : new Action<T>(Wrap(method));

        public void Invoke(T arg) => ((System.Action<T>)Target)(arg);
    }

    public class Action<T1, T2> : Delegate
    {
        public Action(IntPtr pointer) : base(pointer) { }

        public static implicit operator Action<T1, T2>(System.Action<T1, T2> method) => method == null ? null : new Action<T1, T2>(Wrap(method));

        public void Invoke(T1 arg1, T2 arg2) => ((System.Action<T1, T2>)Target)(arg1, arg2);
    }

    public class Func<TResult> : Delegate
    {
        public Func(IntPtr pointer) : base(pointer) { }

        public static implicit operator Func<TResult>(System.Func<TResult> method) => method == null ? null : new Func<TResult>(Wrap(method));

        public TResult Invoke() => ((System.Func<TResult>)Target)();
    }

    public class Func<T1, T2, TResult> : Delegate
    {
        public Func(IntPtr pointer) : base(pointer) { }

        public static implicit operator Func<T1, T2, TResult>(System.Func<T1, T2, TResult> method) => method == null ? null : new Func<T1, T2, TResult>(Wrap(method));

        public TResult Invoke(T1 arg1, T2 arg2) => ((System.Func<T1, T2, TResult>)Target)(arg1, arg2);
    }

    public class Nullable<T> : ValueType where T : unmanaged
    {
        public Nullable(IntPtr pointer) : base(pointer) { }
    }

    public class ValueTuple<T1, T2> : ValueType
    {
        public ValueTuple(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Object
    {
        public List(IntPtr pointer) : base(pointer) { }

        public List() : base(Backing<System.Collections.Generic.List<T>>.New("System.Collections.Generic", "List`1", new System.Collections.Generic.List<T>())) { }

        private System.Collections.Generic.List<T> Items => Backing<System.Collections.Generic.List<T>>.Of(Pointer);

        /// <summary>
        /// The indexer only reads in this stub, while the Il2CppSystem List proxy can also set an
        /// item by index.
        /// </summary>
        public T this[int index] => Items[index];

        public int Count => Items.Count;

        public void Add(T item) => Items.Add(item);

        public bool Remove(T item) => Items.Remove(item);

        public T[] ToArray() => Items.ToArray();
    }

    public class Dictionary<TKey, TValue> : Object
    {
        public Dictionary(IntPtr pointer) : base(pointer) { }

        public Dictionary() : base(Backing<System.Collections.Generic.Dictionary<TKey, TValue>>.New("System.Collections.Generic", "Dictionary`2", new System.Collections.Generic.Dictionary<TKey, TValue>())) { }

        private System.Collections.Generic.Dictionary<TKey, TValue> Items => Backing<System.Collections.Generic.Dictionary<TKey, TValue>>.Of(Pointer);

        public TValue this[TKey key]
        {
            get => Items[key];
            set => Items[key] = value;
        }

        public bool TryGetValue(TKey key, out TValue value) => Items.TryGetValue(key, out value);

        public bool Remove(TKey key) => Items.Remove(key);

        /// <summary>
        /// Enumeration goes straight to the held .NET dictionary and yields System KeyValuePair
        /// values, unlike the real Il2CppSystem Dictionary, whose GetEnumerator hands back its own
        /// Enumerator proxy over native entries.
        /// </summary>
        public System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<TKey, TValue>> GetEnumerator() => Items.GetEnumerator();
    }

    public class KeyValuePair<TKey, TValue> : ValueType
    {
        public KeyValuePair(IntPtr pointer) : base(pointer) { }

        public KeyValuePair(TKey key, TValue value) : base(Backing<Tuple<TKey, TValue>>.New("System.Collections.Generic", "KeyValuePair`2", Tuple.Create(key, value))) { }

        public TKey Key => Backing<Tuple<TKey, TValue>>.Of(Pointer).Item1;

        public TValue Value => Backing<Tuple<TKey, TValue>>.Of(Pointer).Item2;
    }
}

namespace Il2CppSystem.Threading
{
    public class Thread : Object
    {
        public Thread(IntPtr pointer) : base(pointer) { }
    }

    public class CancellationToken : ValueType
    {
        public CancellationToken(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Threading.Tasks
{
    public class Task : Object
    {
        public Task(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppSystem.Runtime.CompilerServices
{
    public class IAsyncStateMachine : Object
    {
        public IAsyncStateMachine(IntPtr pointer) : base(pointer) { }
    }
}
