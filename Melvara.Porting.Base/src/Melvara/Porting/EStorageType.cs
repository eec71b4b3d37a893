/*
 * Picks DEVICE_CACHE (0) or CLOUD (1) as the storage target.
 */
namespace Melvara.Porting;

public enum EStorageType
{
	DEVICE_CACHE,
	CLOUD
}
