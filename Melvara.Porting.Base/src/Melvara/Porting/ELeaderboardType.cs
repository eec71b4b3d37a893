/*
 * Picks a World (0) or Friends (1) leaderboard scope.
 */
namespace Melvara.Porting;

public enum ELeaderboardType
{
	World,
	Friends
}
