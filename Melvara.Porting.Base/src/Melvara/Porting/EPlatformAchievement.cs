/*
 * Wraps a native game object describing one achievement, with read-only properties over its name,
 * platform IDs, unlock count and stat name. A static list holds every achievement, and a static
 * property filters that list to entries whose stat name passes the non-empty check, returning
 * those names as a string array.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
using Melvara.Porting.Logs;
using Melvara.Utilities;

namespace Melvara.Porting
{
    public class EPlatformAchievement : Il2CppSystem.Object
	{
		public static PlatformLog? Log;

		public static List<EPlatformAchievement>? ALL_ACHIEVEMENTS;

		public string? mName;

		public int mXboxId;

		public int mPS4TrophyId;

		public int mPS5TrophyId;

		public int mUnlockCount;

		public string? mSteamStatAPIName;

		public int XboxId
		{
			get
			{
				return mXboxId;
			}
		}

		public int PS4TrophyId
		{
			get
			{
				return mPS4TrophyId;
			}
		}

		public int PS5TrophyId
		{
			get
			{
				return mPS5TrophyId;
			}
		}

		public int UnlockCount
		{
			get
			{
				return mUnlockCount;
			}
		}

		public string? Name
		{
			get
			{
				return mName;
			}
		}

		public string? SteamStatAPIName
		{
			get
			{
				return mSteamStatAPIName;
			}
		}

		/// <summary>
		/// Returns the same field as SteamStatAPIName, so a tracked achievement's storage key is
		/// its stat name.
		/// </summary>
		public string? StorageName
		{
			get
			{
				return mSteamStatAPIName;
			}
		}

		public bool IsStatTrackedAchievement
		{
			get
			{
				return mSteamStatAPIName.isNotEmpty();
			}
		}

		public static List<EPlatformAchievement> AllAchievements
		{
			get
			{
				return ALL_ACHIEVEMENTS;
			}
		}

		public static Il2CppStringArray StatTrackedAchievementStorageNames
		{
			get
			{
				// The result keeps the list's order, with untracked entries skipped.
				return ALL_ACHIEVEMENTS.ToArray().Where(delegate(EPlatformAchievement a)
				{
					return a.IsStatTrackedAchievement;
				}).Select(delegate(EPlatformAchievement a)
				{
					return a.StorageName;
				}).ToArray();
			}
		}

		/// <summary>
		/// Binds this wrapper to an existing native object through its pointer.
		/// </summary>
		public EPlatformAchievement(IntPtr pointer) : base(pointer)
		{
		}
	}
}
