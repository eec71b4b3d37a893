/*
 * Limits on-screen keyboard input to alphanumeric (0), numeric (1) or alphabetic (2) characters.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public enum KeyboardContent
{
	AlphaNumeric,
	Numeric,
	Alpha
}
