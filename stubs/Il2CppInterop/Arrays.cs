/*
 * Stand-in for Il2CppInterop's native array proxies: arrays of values, of object references and of
 * strings, laid out as NativeRuntime describes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays;

public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase, IEnumerable<T>
{
    protected Il2CppArrayBase(IntPtr pointer) : base(pointer) { }

    public int Length => (int)NativeRuntime.ArrayLength(Pointer);

    protected IntPtr Data => NativeRuntime.ArrayData(Pointer);

    public abstract T this[int index] { get; set; }

    protected void CheckIndex(int index)
    {
        if (index < 0 || index >= Length) throw new IndexOutOfRangeException();
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < Length; i++) yield return this[i];
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public T[] ToArray()
    {
        var result = new T[Length];
        for (int i = 0; i < result.Length; i++) result[i] = this[i];
        return result;
    }
}

public unsafe class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
{
    public Il2CppStructArray(IntPtr pointer) : base(pointer) { }

    public Il2CppStructArray(long size) : base(NativeRuntime.NewArray(size, sizeof(T))) { }

    public Il2CppStructArray(T[] values) : this((long)values.Length)
    {
        for (int i = 0; i < values.Length; i++) this[i] = values[i];
    }

    public override T this[int index]
    {
        get { CheckIndex(index); return ((T*)Data)[index]; }
        set { CheckIndex(index); ((T*)Data)[index] = value; }
    }

    public static implicit operator Il2CppStructArray<T>(T[] values) => values == null ? null : new Il2CppStructArray<T>(values);
}

public unsafe class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
{
    public Il2CppReferenceArray(IntPtr pointer) : base(pointer) { }

    public Il2CppReferenceArray(long size) : base(NativeRuntime.NewArray(size, sizeof(IntPtr))) { }

    public Il2CppReferenceArray(T[] values) : this((long)values.Length)
    {
        for (int i = 0; i < values.Length; i++) this[i] = values[i];
    }

    public override T this[int index]
    {
        get { CheckIndex(index); return Il2CppObjectPool.Get<T>(((IntPtr*)Data)[index]); }
        set { CheckIndex(index); ((IntPtr*)Data)[index] = IL2CPP.Il2CppObjectBaseToPtr(value); }
    }
}

public unsafe class Il2CppStringArray : Il2CppArrayBase<string>
{
    public Il2CppStringArray(IntPtr pointer) : base(pointer) { }

    public Il2CppStringArray(long size) : base(NativeRuntime.NewArray(size, sizeof(IntPtr))) { }

    public override string this[int index]
    {
        get { CheckIndex(index); return NativeRuntime.ReadString(((IntPtr*)Data)[index]); }
        set { CheckIndex(index); ((IntPtr*)Data)[index] = NativeRuntime.NewString(value); }
    }

    public static implicit operator Il2CppStringArray(string[] values)
    {
        if (values == null) return null;
        var array = new Il2CppStringArray((long)values.Length);
        for (int i = 0; i < values.Length; i++) array[i] = values[i];
        return array;
    }
}
