/*
 * Runs each job of the parts once, as the game would, on the host bodies of GameHost, and prints
 * what comes back.
 */
using System;
using System.IO;
using System.Text;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Melvara.Encryption;
using Melvara.Porting.Addon;
using Melvara.Utils;
using Melvara.Logs;
using Melvara.Porting;
using Melvara.Porting.Logs;
using Melvara.Porting.Mocked;

namespace Melvara.Example;

public static class Program
{
    /// <summary>
    /// Sections run in a fixed order and share state: Register must come first, manager, core and
    /// cache are reused by later sections, and OnDestroy is left for the very end.
    /// </summary>
    public static void Main(string[] args)
    {
        GameHost.Register();
        Console.WriteLine("1. logging");
        // The initializer runs after construction, so Info replaces whatever level the constructor
        // left in mLogLevel.
        var logger = new DefaultPlatformLogger { mLogLevel = PlatformLogLevel.Info };
        // Must precede the log calls below, because each forwarded message reads the static logger
        // at call time and is dropped while it is null.
        PlatformLog.SetLogger(logger.Cast<IPlatformLogger>());
        PlatformLog log = PlatformLog.GetLogger("Example");
        // Reaches the Debug implementation, which adds to Output only if Debug compares at or
        // above the Info level set above.
        log.Debug("hidden below the Info level");
        log.Info("platform starting");
        log.Warn("network slow");
        // Output holds only the lines that passed the level filter, in the order they were logged.
        foreach (string line in GameHost.Output) Console.WriteLine("   " + line);

        Console.WriteLine("2. AES-256");
        // key holds 0 to 31, the 32 bytes AES-256 needs; the IV is 16 bytes, one AES block.
        byte[] key = new byte[32], iv = new byte[16];
        for (int i = 0; i < key.Length; i++) key[i] = (byte)i;
        var aes = new AES256DataEncryption(iv, key);
        byte[] plain = Encoding.UTF8.GetBytes("save slot 1");
        byte[] cipher = aes.Encryptor.TransformFinalBlock(plain, 0, plain.Length).ToArray();
        Console.WriteLine("   cipher: " + Convert.ToHexString(cipher));
        Console.WriteLine("   decrypted: " + Encoding.UTF8.GetString(aes.Decryptor.TransformFinalBlock(cipher, 0, cipher.Length).ToArray()));
        // The new key is passed as Base64 text of 32 bytes, with its encoding named so ChangeKey
        // can turn the text back into bytes.
        aes.ChangeKey(Convert.ToBase64String(new byte[32]), EncryptionKeyEncoding.Base64);
        aes.ChangeIV(iv);
        // Substring(0, 8) shows the first four bytes of mAesKeyBytes, two hex digits each.
        Console.WriteLine("   cipher after key change: " + Convert.ToHexString(aes.Encryptor.TransformFinalBlock(plain, 0, plain.Length).ToArray())
            + ", key field: " + Convert.ToHexString(aes.mAesKeyBytes.ToArray()).Substring(0, 8) + "... (from " + EncryptionKeyEncoding.Base64 + " text)");

        Console.WriteLine("3. platform manager");
        Console.WriteLine("   platform exists before start: " + PlatformManager.PlatformExists());
        var manager = new PlatformManager();
        manager.Initialize(new MockedPlayablePlatform());
        manager.Update();
        manager.Update();
        // GameHost.Updates is keyed by the platform's native pointer, so the lookup finds the
        // entry for this platform object after the two Update calls above.
        Console.WriteLine("   exists: " + PlatformManager.PlatformExists() + ", initialized: " + PlatformManager.Initialized
            + ", platform: " + manager.Platform.GetType().Name + ", updates: " + GameHost.Updates[manager.Platform.Pointer]);
        Console.WriteLine("   core: " + PlatformManager.Core.GetType().Name + ", storage: " + PlatformManager.Storage.GetType().Name
            + ", lobby: " + PlatformManager.Lobby.GetType().Name + ", leaderboards: " + PlatformManager.Leaderboards.GetType().Name);
        Console.WriteLine("   secondary manager exists: " + SecondaryPlatformManager.PlatformExists());
        // The result is typed as SaveDataCache and is the object initialized here and used as
        // cache in the storage section.
        var cache = PlatformManager.RegisterAddon(new SaveDataCache());
        cache.Initialize(manager);
        // Proxies are separate managed wrappers, so identity is checked by native pointer; a null
        // result from GetAddon prints False.
        Console.WriteLine("   add-on found: " + (PlatformManager.GetAddon<SaveDataCache>()?.Pointer == cache.Pointer));
        var monitor = new NetworkMonitor { pollInterval = 2.5f };
        monitor.add_NetworkDown((Action<double>)(seconds => Console.WriteLine("   network down after " + seconds + "s")));
        monitor.add_NetworkRestored((Action<double>)(seconds => Console.WriteLine("   network restored after " + seconds + "s")));
        // Online is flipped between the two resumes so each OnSystemResume call finds a different
        // network state.
        GameHost.Online = false;
        monitor.OnSystemResume();
        GameHost.Online = true;
        monitor.OnSystemResume();
        Console.WriteLine("   network monitor online: " + monitor.IsOnline + ", poll interval: " + monitor.pollInterval + "s");

        Console.WriteLine("4. core, logic and environment");
        AbstractPlatformCore core = PlatformManager.Core;
        int resumed = 0;
        // Kept in a variable because removal needs the very delegate that was added; each cast of
        // a lambda builds a new Il2CppSystem.Action.
        Il2CppSystem.Action onResuming = (Action)(() => resumed++);
        core.add_OnResuming(onResuming);
        core.CallOnResuming();
        // A new delegate from a like lambda, not onResuming; the next CallOnResuming shows whether
        // the listener survived, and only the removal after it uses the added delegate.
        core.remove_OnResuming((Action)(() => resumed++));
        core.CallOnResuming();
        core.remove_OnResuming(onResuming);
        core.CallOnResuming();
        // Main is not async, so each UniTask result in this method is taken synchronously with
        // GetAwaiter().GetResult().
        Console.WriteLine("   sanitized: '" + core.AsyncSanitizedString("  hello   world ").GetAwaiter().GetResult() + "', language: " + core.AccountLanguage
            + ", resumed: " + resumed + " (removing a listener never added kept it), main thread captured: " + (PlatformUtils.MainThread != null));
        string overlay = "never";
        Il2CppSystem.Action<bool> onOverlay = (Action<bool>)(shown => overlay = shown ? "shown" : "hidden");
        core.add_OnOverlayShownChanged(onOverlay);
        // The null-conditional call skips the invoke when the event field holds no listener.
        core.OnOverlayShownChanged?.Invoke(true);
        core.remove_OnOverlayShownChanged(onOverlay);
        Console.WriteLine("   overlay: " + overlay + ", overlay listener after remove: " + (core.OnOverlayShownChanged == null ? "none" : "kept"));
        Console.WriteLine("   logic platform set: " + (core.mPlatform?.Pointer == manager.Platform.Pointer));
        AbstractPlatformEnvironment environment = PlatformManager.Environment;
        Console.WriteLine("   environment: " + environment.CurrentEnvironment + ", cheats disabled: " + environment.CheatsDisabled
            + ", keyboard: " + KeyboardContent.Numeric + "/" + VirtualKeyboardShowType.Password);

        Console.WriteLine("5. users and auth");
        AbstractPlatformUsers users = PlatformManager.Users;
        Console.WriteLine("   user: " + users.MainUserName + " (" + users.UserId + "), has user: " + users.HasUser + ", type: " + users.LocalPlatformType
            + ", fetching: " + EUserFetchingType.Persistent);
        var auth = new BaseAuthValues { authType = AuthTypes.Steam, token = "ticket-42" };
        Console.WriteLine("   auth: " + auth.authType + " " + auth.token);
        users.RefreshPriviledges().GetAwaiter().GetResult();
        users.CleanupAuth();
        int loggedOut = 0;
        // new UniTask() is already completed, so DispatchLogout has nothing to wait for from this
        // listener.
        Il2CppSystem.Func<UniTask> onLogout = (Func<UniTask>)(() => { loggedOut++; return new UniTask(); });
        users.add_UserLoggedOut(onLogout);
        users.DispatchLogout().GetAwaiter().GetResult();
        users.remove_UserLoggedOut(onLogout);
        // Dispatched twice, once with the listener attached and once after its removal, so
        // loggedOut counts how many of the two reached it.
        users.DispatchLogout().GetAwaiter().GetResult();
        Console.WriteLine("   crossplay: " + users.HasCrossplayPrivilege() + ", UGC: " + users.HasUGCPriviledges() + ", logouts told: " + loggedOut + " of 2");
        users.RevokeMainUser();
        Console.WriteLine("   after revoke crossplay: " + users.HasCrossplayPrivilege() + ", UGC: " + users.HasUGCPriviledges());
        // The second revoke is caught as Il2CppException, and its native exception pointer is
        // wrapped as AuthException to read the fields.
        try { users.RevokeMainUser(); }
        catch (Il2CppException e) { var error = new AuthException(e.NativeException); Console.WriteLine("   revoke again: " + error.mLocalizedMessage + " (show: " + error.mShouldShowError + ")"); }

        Console.WriteLine("6. storage");
        AbstractPlatformStorage storage = PlatformManager.Storage;
        // Saved and loaded under the same folder argument, saves/, so both calls name the same
        // entry.
        storage.SaveData("slot1.sav", Encoding.UTF8.GetBytes("level=3"), "saves/").GetAwaiter().GetResult();
        Console.WriteLine("   loaded: " + Encoding.UTF8.GetString(storage.LoadData("slot1.sav", "saves/").GetAwaiter().GetResult().ToArray())
            + ", missing: " + (storage.LoadData("none.sav").GetAwaiter().GetResult() == null) + ", base path: " + storage.BaseAppStoragePath);
        // The task is not awaited, so only an exception thrown by the SaveData call itself reaches
        // this catch.
        try { storage.SaveData("broken.sav", null); }
        catch (Il2CppException e) { Console.WriteLine("   save without data: errorCode " + new StorageException(e.NativeException).errorCode + " (OTHER=" + StorageException.OTHER + ")"); }
        var entry = new DirectoryFileInfo { fileName = "saves/", fileType = EFileEntryType.Folder };
        Console.WriteLine("   entry: " + entry.fileName + " " + entry.fileType + ", storage type: " + EStorageType.CLOUD);
        cache.SaveData("options.sav", Encoding.UTF8.GetBytes("volume=7"));
        // The same name is read once from the cache and once from storage, both without a folder
        // argument.
        Console.WriteLine("   cache: " + Encoding.UTF8.GetString(cache.GetData("options.sav").ToArray()) + ", stored: " + Encoding.UTF8.GetString(storage.LoadData("options.sav").GetAwaiter().GetResult().ToArray()));
        cache.SaveData("slot2.sav", Encoding.UTF8.GetBytes("level=5"), "saves/");
        cache.SaveData("old.sav", Encoding.UTF8.GetBytes("level=1"), "saves/");
        // slot1.sav was saved to storage earlier in this section while missing.sav never was, so
        // the two preloads cover a present and an absent file.
        cache.PreloadData("slot1.sav", "saves/").GetAwaiter().GetResult();
        cache.PreloadData("missing.sav", "saves/").GetAwaiter().GetResult();
        cache.DeleteData("old.sav", "saves/");
        // never-saved.sav was never written, so this delete covers a name the cache does not hold.
        cache.DeleteData("never-saved.sav", "saves/");
        // Each entry prints as name=text; old.sav is then read from cache and storage after its
        // delete, and empty/ is a folder nothing was saved under.
        Console.WriteLine("   cache folder saves/: " + string.Join(", ", Array.ConvertAll(cache.GetAllEntriesInFolder("saves/").ToArray(), e => e.Key + "=" + Encoding.UTF8.GetString(e.Value.ToArray())))
            + "; deleted old.sav readable: " + (cache.GetData("old.sav", "saves/") != null) + ", stored: " + (storage.LoadData("old.sav", "saves/").GetAwaiter().GetResult() != null)
            + ", entries in empty/: " + cache.GetAllEntriesInFolder("empty/").Count);
        // fileName is static and is set before any PlayerPrefExtension is created, pointing at a
        // file in the temp folder.
        PlayerPrefExtension.fileName = Path.Combine(Path.GetTempPath(), "example-prefs.dat");
        File.WriteAllText(PlayerPrefExtension.fileName, "music=on");
        var prefs = new PlayerPrefExtension();
        prefs.Initialize(manager);
        Console.WriteLine("   player prefs before any save, left alone: " + File.ReadAllText(PlayerPrefExtension.fileName));
        prefs.Save();
        // Deleting the file before a second instance initializes means whatever the next read
        // finds was written during that Initialize.
        File.Delete(PlayerPrefExtension.fileName);
        new PlayerPrefExtension().Initialize(manager);
        Console.WriteLine("   player prefs restored from storage: " + File.ReadAllText(PlayerPrefExtension.fileName));

        Console.WriteLine("7. lobby");
        AbstractPlatformLobby lobby = PlatformManager.Lobby;
        int joined = 0;
        // The creation function supplies a LobbyData with roomName room-7, and CurrentLobbyData is
        // read after the join.
        lobby.SetLobbyDataCreationFunc((Func<LobbyData>)(() => new LobbyData { roomName = "room-7" }));
        lobby.add_LobbyJoinedSuccesfully((Action)(() => joined++));
        lobby.JoinLobby("lobby-7").GetAwaiter().GetResult();
        Console.WriteLine("   joined " + joined + " time(s), room: " + lobby.CurrentLobbyData.roomName + ", friends online: " + lobby.GetOnlineFriends().GetAwaiter().GetResult().Length
            + ", solo: " + lobby.CreateSoloLobby);
        // Not awaited, so the catch sees only an exception thrown by JoinLobby itself for the
        // empty id.
        try { lobby.JoinLobby(""); }
        catch (Il2CppException e) { Console.WriteLine("   join without id: " + new JoinLobbyException(e.NativeException).Message); }
        int created = 0, invites = 0;
        Il2CppSystem.Action onCreated = (Action)(() => created++), onInvite = (Action)(() => invites++);
        lobby.add_LobbyCreatedSuccesfully(onCreated);
        // Added and removed straight away, so the field check printed below tests that removal.
        lobby.add_LobbyInviteAccepted(onInvite);
        lobby.remove_LobbyInviteAccepted(onInvite);
        lobby.LeaveLobby().GetAwaiter().GetResult();
        lobby.SetLobbyDataPreCreation(new LobbyData { roomName = "room-8" }).GetAwaiter().GetResult();
        // CreatedLobby is called once with onCreated attached and once after its removal, so
        // created counts how many of the two calls reached it.
        lobby.CreatedLobby();
        lobby.remove_LobbyCreatedSuccesfully(onCreated);
        lobby.CreatedLobby();
        Console.WriteLine("   created " + created + " time(s) of 2 (listener removed), room: " + lobby.CurrentLobbyData.roomName + ", invite listener: " + (lobby.LobbyInviteAccepted == null ? "none" : "kept"));
        byte[] lobbyBytes = lobby.CurrentLobbyData.Serialize().ToArray();
        var received = new LobbyData();
        received.Deserialize(lobbyBytes);
        Console.WriteLine("   lobby data bytes: " + Encoding.UTF8.GetString(lobbyBytes).Replace("\n", "|") + " -> room: " + received.roomName);
        // These bytes were not produced by Serialize; roomName is printed afterwards to show
        // whether the failed Deserialize changed it.
        try { received.Deserialize(Encoding.UTF8.GetBytes("room-9")); }
        catch (Il2CppException e) { Console.WriteLine("   deserialize other bytes: " + e.Message + ", room still: " + received.roomName); }
        Console.WriteLine("   create error: " + new CreateLobbyException("lobby full").Message);

        Console.WriteLine("8. achievements");
        // A fresh list replaces any earlier contents, so it holds just the two achievements added
        // below.
        EPlatformAchievement.ALL_ACHIEVEMENTS = new Il2CppSystem.Collections.Generic.List<EPlatformAchievement>();
        // Il2CppHost.New allocates the native object and the pointer constructor wraps it before
        // the initializer sets its fields.
        var firstWin = new EPlatformAchievement(Il2CppHost.New<EPlatformAchievement>()) { mName = "First win", mSteamStatAPIName = "STAT_WINS" };
        var explorer = new EPlatformAchievement(Il2CppHost.New<EPlatformAchievement>()) { mName = "Explorer", mSteamStatAPIName = "" };
        EPlatformAchievement.ALL_ACHIEVEMENTS.Add(firstWin);
        EPlatformAchievement.ALL_ACHIEVEMENTS.Add(explorer);
        AbstractPlatformAchievements achievements = PlatformManager.Achievements;
        Il2CppSystem.Action<ulong, EPlatformAchievement> onUnlocked = (Action<ulong, EPlatformAchievement>)((user, a) => Console.WriteLine("   unlocked for " + user + ": " + a.Name));
        achievements.add_OnAchievementUnlocked(onUnlocked);
        achievements.UnlockAchievement(firstWin);
        // Unlocking the same achievement a second time tests a duplicate unlock with the listener
        // still attached.
        achievements.UnlockAchievement(firstWin);
        Console.WriteLine("   unlocked: " + achievements.IsAchievementUnlocked(firstWin) + "/" + achievements.IsAchievementUnlocked(explorer)
            + ", stat tracked: " + string.Join(",", EPlatformAchievement.StatTrackedAchievementStorageNames.ToArray()));
        achievements.remove_OnAchievementUnlocked(onUnlocked);
        // The listener is removed first, so this unlock runs with no one subscribed.
        achievements.UnlockAchievement(explorer);
        achievements.ClearCachedAchievements();
        Console.WriteLine("   cache cleared: " + achievements.IsAchievementUnlocked(firstWin) + "/" + achievements.IsAchievementUnlocked(explorer));
        // The fetch comes after the cache is cleared, so the check below can be compared with the
        // cleared state printed above.
        achievements.AsyncFetchAchievements().GetAwaiter().GetResult();
        Console.WriteLine("   fetched from the platform: " + achievements.IsAchievementUnlocked(firstWin) + "/" + achievements.IsAchievementUnlocked(explorer) + " (Explorer unlocked with no listener)");

        Console.WriteLine("9. leaderboards");
        var rank = new GetPlayerRankResponse { playerEntry = new PlatformLeaderboardEntry { rank = 3, name = "MockedUser", score = 1200L }, totalEntries = 50 };
        Console.WriteLine("   entries to show: " + PlatformManager.Leaderboards.mEntriesToShow + ", " + ELeaderboardType.Friends + " rank " + rank.playerEntry.rank
            + " of " + rank.totalEntries + " (" + rank.playerEntry.name + ", " + rank.playerEntry.score + ")");
        Console.WriteLine("   error: " + new PlatformLeaderboardException("board not found").Message);

        Console.WriteLine("10. marketplace");
        var durable = new MarketplaceDurable(Il2CppHost.New<MarketplaceDurable>()) { mProductName = "Soundtrack", mXboxStoreId = "9NXBOX", mSteamStoreId = 480u };
        Console.WriteLine("   " + durable.ProductName + " (" + durable.XboxStoreId + ", " + durable.SteamStoreId + ") owned: " + PlatformManager.Market.OwnsDurable(durable).GetAwaiter().GetResult());

        Console.WriteLine("11. rich presence");
        var ps4 = new PS4RichPresenceEntry();
        // One language entry is appended to the entry's languageData list rather than the list
        // being assigned.
        ps4.languageData.Add(new PS4RichPresenceEntryLanguage { languageCode = "en", gameStatus = "In the menu" });
        var presence = new RichPresenceEntry("xbox_menu", "steam_menu", "In the menu", ps4);
        // Set through the mocked platform's rich presence; GameHost.Presence shows what reached
        // the host, or nothing.
        PlatformManager.RichPresence.SetPresenceText(presence);
        Console.WriteLine("   mocked presence kept: " + (GameHost.Presence ?? "nothing") + "; entry: " + presence.SteamPresenceId + ", " + presence.PS4Data.languageData[0].gameStatus);
        // Calls the base class on a new object of its own, outside the platform, for comparison
        // with the mocked result above.
        new AbstractPlatformRichPresence().SetPresenceText(presence);
        Console.WriteLine("   native presence kept: " + GameHost.Presence);

        Console.WriteLine("12. mocked platform");
        Console.WriteLine("   logics: " + string.Join(", ", Array.ConvertAll(manager.Platform.mAllLogics.ToArray(), l => l.GetType().Name)));
        // OnDestroy comes last because the platform and core are not used after it; the next line
        // reads their state once more.
        manager.OnDestroy();
        Console.WriteLine("   after OnDestroy exists: " + PlatformManager.PlatformExists() + ", core platform: " + (core.mPlatform == null ? "none" : "set"));
    }
}
