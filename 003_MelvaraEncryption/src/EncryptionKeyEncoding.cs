/*
 * Declares a two-member enum whose members have explicit underlying integers, so each encoding
 * choice maps to a fixed number.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppSystem.Collections;
using System.Runtime.CompilerServices;

#pragma warning disable CS0657
#pragma warning disable CS1591
#pragma warning disable CS8625

namespace Melvara.Encryption
{
    public enum EncryptionKeyEncoding
    {
        /// <summary>
        /// Being 0, UTF8 is also the value of any unassigned field of this type.
        /// </summary>
        UTF8 = 0,
        Base64 = 1
    }
}
