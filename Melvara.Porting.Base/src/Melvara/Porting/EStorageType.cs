/*
 * Picks DEVICE_CACHE (0) or CLOUD (1) as the storage target.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public enum EStorageType
{
	DEVICE_CACHE,
	CLOUD
}
