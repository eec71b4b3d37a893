/*
 * Three user fetching modes: Persistent (0), First (1) and Prompt (2).
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public enum EUserFetchingType
{
	Persistent,
	First,
	Prompt
}
