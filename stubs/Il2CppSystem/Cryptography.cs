/*
 * Stand-in for the Il2CppSystem AES, crypto-transform and memory-stream proxies. Each native object
 * keeps its state in a .NET object (System.Security.Cryptography.Aes, ICryptoTransform,
 * System.IO.MemoryStream) held for its pointer, and each call hands on to it.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    /// <summary>Native objects of the proxies below, each with the .NET object behind it.</summary>
    internal static class Backing<T> where T : class
    {
        private static readonly Dictionary<IntPtr, T> Objects = new();

        public static IntPtr New(string nameSpace, string name, T value)
        {
            IntPtr obj = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", nameSpace, name));
            lock (Objects) Objects[obj] = value;
            return obj;
        }

        /// <summary>
        /// Only objects made through New have a backing object, and any other pointer throws here,
        /// whereas the real proxies work on any native instance of their class.
        /// </summary>
        public static T Of(IntPtr obj)
        {
            lock (Objects) return Objects.TryGetValue(obj, out T value) ? value : throw new InvalidOperationException("No " + typeof(T).Name + " behind 0x" + obj.ToString("x"));
        }
    }
}

namespace Il2CppSystem.Security.Cryptography
{
    public class AesCryptoServiceProvider : Object
    {
        public AesCryptoServiceProvider(IntPtr pointer) : base(pointer) { }

        public AesCryptoServiceProvider() : base(Backing<System.Security.Cryptography.Aes>.New("System.Security.Cryptography", "AesCryptoServiceProvider", System.Security.Cryptography.Aes.Create())) { }

        private System.Security.Cryptography.Aes Aes => Backing<System.Security.Cryptography.Aes>.Of(Pointer);

        public Il2CppStructArray<byte> Key
        {
            get => Aes.Key;
            set => Aes.Key = value.ToArray();
        }

        public Il2CppStructArray<byte> IV
        {
            get => Aes.IV;
            set => Aes.IV = value.ToArray();
        }

        public ICryptoTransform CreateEncryptor() => new ICryptoTransform(Backing<System.Security.Cryptography.ICryptoTransform>.New("System.Security.Cryptography", "CryptoAPITransform", Aes.CreateEncryptor()));

        public ICryptoTransform CreateDecryptor() => new ICryptoTransform(Backing<System.Security.Cryptography.ICryptoTransform>.New("System.Security.Cryptography", "CryptoAPITransform", Aes.CreateDecryptor()));
    }

    public class ICryptoTransform : Object
    {
        public ICryptoTransform(IntPtr pointer) : base(pointer) { }

        public Il2CppStructArray<byte> TransformFinalBlock(Il2CppStructArray<byte> inputBuffer, int inputOffset, int inputCount) =>
            Backing<System.Security.Cryptography.ICryptoTransform>.Of(Pointer).TransformFinalBlock(inputBuffer.ToArray(), inputOffset, inputCount);
    }
}

namespace Il2CppSystem.IO
{
    public class MemoryStream : Object
    {
        public MemoryStream(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Only constructors are given, so the stream's contents cannot be reached through this
        /// proxy, unlike Il2CppSystem.IO.MemoryStream.
        /// </summary>
        public MemoryStream() : base(Backing<System.IO.MemoryStream>.New("System.IO", "MemoryStream", new System.IO.MemoryStream())) { }
    }
}

namespace Il2CppSystem.Collections
{
    public class IEnumerator : Object
    {
        public IEnumerator(IntPtr pointer) : base(pointer) { }
    }
}
