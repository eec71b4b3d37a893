/*
 * Picks a World (0) or Friends (1) leaderboard scope.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public enum ELeaderboardType
{
	World,
	Friends
}
