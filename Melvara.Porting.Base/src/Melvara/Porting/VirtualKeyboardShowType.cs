/*
 * Shows the on-screen keyboard in its default form (0) or as a password field (1).
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public enum VirtualKeyboardShowType
{
	Default,
	Password
}
