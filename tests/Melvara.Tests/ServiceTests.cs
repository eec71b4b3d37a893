/*
 * Tests the services of the mocked platform that RunningPlatform starts. These cover lobby joins
 * and lobby data serialization, achievement unlocking and stat-tracked names, leaderboard
 * defaults, and marketplace ownership answered through a replaceable native method body. They also
 * cover rich presence and the set of logics the mocked platform registers.
 */
using System;
using Il2CppInterop.Runtime;
using Melvara.Example;
using Melvara.Porting;
using Melvara.Porting.Mocked;
using Xunit;

namespace Melvara.Tests;

[Collection("host")]
public class ServiceTests
{
    public ServiceTests() => GameHost.Register();

    /// <summary>
    /// Builds an achievement proxy over a fresh native object with a fixed name and the given stat
    /// name.
    /// </summary>
    private static EPlatformAchievement Achievement(string stat) =>
        new EPlatformAchievement(Il2CppHost.New<EPlatformAchievement>()) { mName = "A", mSteamStatAPIName = stat };

    [Fact]
    public void LobbyJoinsWithAnIdAndTheMockedLobbyAnswersAtOnce()
    {
        using var running = new RunningPlatform();
        AbstractPlatformLobby lobby = PlatformManager.Lobby;
        int joined = 0;
        // JoinLobby takes its data from this creation function, which is how the current lobby
        // gets the room name "r1".
        lobby.SetLobbyDataCreationFunc((Func<LobbyData>)(() => new LobbyData { roomName = "r1" }));
        lobby.add_LobbyJoinedSuccesfully((Action)(() => joined++));
        lobby.JoinLobby("id-1").GetAwaiter().GetResult();
        Assert.Equal(1, joined);
        Assert.Equal("r1", lobby.CurrentLobbyData.roomName);
        // An empty id throws a native exception, wrapped here as a JoinLobbyException.
        var error = new JoinLobbyException(Assert.Throws<Il2CppException>(() => lobby.JoinLobby("")).NativeException);
        Assert.Contains("cannot join", error.Message);
        var copy = new LobbyData();
        copy.Deserialize(lobby.CurrentLobbyData.Serialize());
        Assert.Equal("r1", copy.roomName);
        // A single byte is not valid serialized lobby data, so Deserialize throws.
        Assert.Throws<Il2CppException>(() => copy.Deserialize(new byte[] { 1 }));
        Assert.Empty(lobby.GetAllFriends().GetAwaiter().GetResult());
        Assert.False(lobby.CreateSoloLobby);
    }

    [Fact]
    public void AchievementsUnlockOnceAndOnlyStatTrackedOnesGiveStorageNames()
    {
        using var running = new RunningPlatform();
        EPlatformAchievement tracked = Achievement("STAT_A"), empty = Achievement(""), none = Achievement(null);
        EPlatformAchievement.ALL_ACHIEVEMENTS = new Il2CppSystem.Collections.Generic.List<EPlatformAchievement>();
        EPlatformAchievement.ALL_ACHIEVEMENTS.Add(empty);
        EPlatformAchievement.ALL_ACHIEVEMENTS.Add(tracked);
        EPlatformAchievement.ALL_ACHIEVEMENTS.Add(none);
        // Achievements with an empty or null stat name are left out, and only "STAT_A" remains.
        Assert.Equal(new[] { "STAT_A" }, EPlatformAchievement.StatTrackedAchievementStorageNames.ToArray());
        AbstractPlatformAchievements achievements = PlatformManager.Achievements;
        int told = 0;
        achievements.add_OnAchievementUnlocked((Action<ulong, EPlatformAchievement>)((user, a) => told++));
        achievements.UnlockAchievement(tracked);
        // Unlocking an achievement that is already unlocked does not raise the event again, so the
        // count stays at 1.
        achievements.UnlockAchievement(tracked);
        Assert.Equal(1, told);
        Assert.True(achievements.IsAchievementUnlocked(tracked));
        Assert.False(achievements.IsAchievementUnlocked(empty));
    }

    [Fact]
    public void LeaderboardsShowTenEntriesAndCarryTheirError()
    {
        using var running = new RunningPlatform();
        Assert.Equal(10, PlatformManager.Leaderboards.mEntriesToShow);
        var response = new GetPlayerRankResponse { playerEntry = new PlatformLeaderboardEntry { rank = 2, score = 99L }, totalEntries = 5 };
        Assert.Equal(99L, response.playerEntry.score);
        Assert.Equal("no board", new PlatformLeaderboardException("no board").Message);
    }

    [Fact]
    public void MarketplaceAnswersUnpaidUnlessTheStoreSaysOtherwise()
    {
        using var running = new RunningPlatform();
        var durable = new MarketplaceDurable(Il2CppHost.New<MarketplaceDurable>()) { mSteamStoreId = 480u };
        Assert.Equal(480u, durable.SteamStoreId);
        Assert.False(PlatformManager.Market.OwnsDurable(durable).GetAwaiter().GetResult());
        // Define replaces the native body of this marketplace method so that OwnsDurable answers
        // with a completed UniTask<bool> of true. The finally block puts back the false answer
        // seen just above, so later tests get the default.
        Il2CppHost.Define<AbstractPlatformMarketplace>(100663419, (self, args) => new Cysharp.Threading.Tasks.UniTask<bool>(true).Pointer);
        try { Assert.True(PlatformManager.Market.OwnsDurable(durable).GetAwaiter().GetResult()); }
        finally { Il2CppHost.Define<AbstractPlatformMarketplace>(100663419, (self, args) => new Cysharp.Threading.Tasks.UniTask<bool>(false).Pointer); }
    }

    [Fact]
    public void MockedRichPresenceIgnoresEntriesTheNativeOneKeeps()
    {
        using var running = new RunningPlatform();
        var entry = new RichPresenceEntry("x", "steam_id", "epic", new PS4RichPresenceEntry());
        // Presence is cleared first, so a value left over from another test cannot pass the check.
        GameHost.Presence = null;
        PlatformManager.RichPresence.SetPresenceText(entry);
        Assert.Null(GameHost.Presence);
        // The base rich presence writes the entry's Steam id into the host, unlike the mocked one
        // just called.
        new AbstractPlatformRichPresence().SetPresenceText(entry);
        Assert.Equal("steam_id", GameHost.Presence);
        Assert.Empty(entry.PS4Data.languageData.ToArray());
    }

    [Fact]
    public void MockedPlatformRegistersOneLogicOfEachKind()
    {
        using var running = new RunningPlatform();
        var logics = running.Manager.Platform.mAllLogics.ToArray();
        // The mocked platform registers nine logics, and each one points back to the platform that
        // owns it.
        Assert.Equal(9, logics.Length);
        Assert.IsType<MockedPlatformStorage>(PlatformManager.Storage);
        Assert.IsType<MockedPlatformUsers>(PlatformManager.Users);
        Assert.All(logics, l => Assert.Same(running.Manager.Platform, l.mPlatform));
    }
}
