/*
 * Stand-in for Cysharp.Threading.Tasks (UniTask) as the game holds it: UniTask, UniTask<T>, their
 * awaiters and method builders are proxies of native values. A native task made by a body of the
 * runtime stand-in has already run, so awaiting one completes at once with the value it holds in
 * its "result" field (a zero task gives the default). UniTaskVoid and its builder also serve
 * managed `async UniTaskVoid` methods, run to their first await at once.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Cysharp.Threading.Tasks
{
    internal static unsafe class NativeTask
    {
        public static IntPtr New(IntPtr klass)
        {
            IL2CPP.GetIl2CppField(klass, "result");
            return IL2CPP.il2cpp_object_new(klass);
        }

        public static IntPtr ResultAddress(IntPtr task) => task + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(*(IntPtr*)task, "result"));

        public static IntPtr NewWithResult<T>(IntPtr klass, T value)
        {
            IntPtr task = New(klass);
            IntPtr address = ResultAddress(task);
            if (value is Il2CppObjectBase proxy) *(IntPtr*)address = proxy.Pointer;
            else if (value is string text) *(IntPtr*)address = IL2CPP.ManagedStringToIl2Cpp(text);
            else if (typeof(T).IsValueType) Unsafe.Write((void*)address, value);
            return task;
        }

        public static T Result<T>(IntPtr task) => task == IntPtr.Zero ? default : IL2CPP.PointerToValueGeneric<T>(ResultAddress(task), true, false);
    }

    public class UniTask : Il2CppSystem.ValueType
    {
        static UniTask() => Il2CppClassPointerStore<UniTask>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask");

        public UniTask(IntPtr pointer) : base(pointer) { }

        /// <summary>A task that has already completed.</summary>
        public UniTask() : base(NativeTask.New(Il2CppClassPointerStore<UniTask>.NativeClassPtr)) { }

        public Awaiter GetAwaiter() => new Awaiter(NativeTask.NewWithResult(Il2CppClassPointerStore<Awaiter>.NativeClassPtr, this));

        public class Awaiter : Il2CppSystem.ValueType, INotifyCompletion
        {
            static Awaiter() => Il2CppClassPointerStore<Awaiter>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<UniTask>.NativeClassPtr, "Awaiter");

            public Awaiter(IntPtr pointer) : base(pointer) { }

            /// <summary>
            /// Always true in this stub, unlike UniTask's Awaiter, which reports whether the task's
            /// source has finished.
            /// </summary>
            public bool IsCompleted => true;

            public void GetResult() { }

            /// <summary>
            /// The continuation runs at once on the calling thread, whereas UniTask registers it to
            /// run when the source completes.
            /// </summary>
            public void OnCompleted(Action continuation) => continuation();
        }
    }

    public class UniTask<T> : Il2CppSystem.ValueType
    {
        static UniTask() => Il2CppClassPointerStore<UniTask<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask`1")))
            .MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);

        public UniTask(IntPtr pointer) : base(pointer) { }

        /// <summary>A task that has already completed with <paramref name="result"/>.</summary>
        public UniTask(T result) : base(NativeTask.NewWithResult(Il2CppClassPointerStore<UniTask<T>>.NativeClassPtr, result)) { }

        public Awaiter GetAwaiter() => new Awaiter(NativeTask.NewWithResult(Il2CppClassPointerStore<Awaiter>.NativeClassPtr, this));

        public class Awaiter : Il2CppSystem.ValueType, INotifyCompletion
        {
            static Awaiter() => Il2CppClassPointerStore<Awaiter>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<UniTask<T>>.NativeClassPtr, "Awaiter");

            public Awaiter(IntPtr pointer) : base(pointer) { }

            public bool IsCompleted => true;

            /// <summary>
            /// The awaiter's result field holds the awaited task's pointer, so the value is read
            /// from that task's own result field.
            /// </summary>
            public T GetResult() => NativeTask.Result<T>(NativeTask.Result<IntPtr>(Pointer));

            /// <summary>
            /// As in the other awaiter, the continuation runs at once and is not queued for the
            /// task's completion.
            /// </summary>
            public void OnCompleted(Action continuation) => continuation();
        }
    }

    [AsyncMethodBuilder(typeof(CompilerServices.AsyncUniTaskVoidMethodBuilder))]
    public readonly struct UniTaskVoid
    {
        public void Forget() { }
    }

    /// <summary>Where a fire-and-forget task's exception goes: standard error.</summary>
    internal static class UniTaskScheduler
    {
        internal static void Publish(Exception exception) => Console.Error.WriteLine("UniTaskVoid: " + exception);
    }
}

namespace Cysharp.Threading.Tasks.CompilerServices
{
    public class AsyncUniTaskMethodBuilder : Il2CppSystem.ValueType
    {
        static AsyncUniTaskMethodBuilder() => Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskMethodBuilder");

        public AsyncUniTaskMethodBuilder(IntPtr pointer) : base(pointer) { }
    }

    public class AsyncUniTaskMethodBuilder<T> : Il2CppSystem.ValueType
    {
        static AsyncUniTaskMethodBuilder() => Il2CppClassPointerStore<AsyncUniTaskMethodBuilder<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskMethodBuilder`1");

        public AsyncUniTaskMethodBuilder(IntPtr pointer) : base(pointer) { }
    }

    /// <summary>Proxy of the native builder, and builder of managed `async UniTaskVoid`
    /// methods.</summary>
    public class AsyncUniTaskVoidMethodBuilder : Il2CppSystem.ValueType
    {
        static AsyncUniTaskVoidMethodBuilder() => Il2CppClassPointerStore<AsyncUniTaskVoidMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskVoidMethodBuilder");

        public AsyncUniTaskVoidMethodBuilder(IntPtr pointer) : base(pointer) { }

        public static AsyncUniTaskVoidMethodBuilder Create() => new AsyncUniTaskVoidMethodBuilder(IntPtr.Zero);

        public UniTaskVoid Task => default;

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine => stateMachine.MoveNext();

        public void SetStateMachine(IAsyncStateMachine stateMachine) { }

        public void SetResult() { }

        public void SetException(Exception exception) => UniTaskScheduler.Publish(exception);

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine => awaiter.OnCompleted(stateMachine.MoveNext);

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine => awaiter.UnsafeOnCompleted(stateMachine.MoveNext);
    }
}

namespace Cysharp.Threading.Tasks.Internal
{
    public static class InternalPlaceholder { }
}
