/*
 * Host bodies of the platform services (core, environment, users, storage, save-data cache,
 * lobby, achievements, leaderboards, marketplace, rich presence) and of AES-256 encryption.
 */
using System;
using System.Collections.Generic;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.IO;
using Il2CppSystem.Security.Cryptography;
using Melvara.Encryption;
using Melvara.Porting;
using Melvara.Porting.Addon;
using Melvara.Porting.Mocked;
using Melvara.Utils;

namespace Melvara.Example;

public static partial class GameHost
{
    /// <summary>Files the native storage holds, by storage object and path.</summary>
    public static readonly Dictionary<(IntPtr, string), byte[]> StoredFiles = new();

    /// <summary>Steam presence id last set on a native rich presence.</summary>
    public static string Presence;

    /// <summary>Achievements each native achievements object has unlocked on the platform,
    /// apart from its cache.</summary>
    public static readonly Dictionary<IntPtr, List<IntPtr>> UnlockedOnPlatform = new();

    /// <summary>Whether the device's network is up.</summary>
    public static bool Online = true;

    /// <summary>
    /// Reported as the user id while the mocked user is signed in, with 0 otherwise, and passed to
    /// achievement-unlock listeners.
    /// </summary>
    public const ulong MockedUserId = 76561190000000001;

    /// <summary>
    /// Runs the change on the pooled wrapper of self and returns zero, so void bodies fit in one
    /// expression.
    /// </summary>
    private static IntPtr Self<T>(IntPtr self, Action<T> change) where T : Il2CppSystem.Object
    {
        change(Il2CppObjectPool.Get<T>(self));
        return IntPtr.Zero;
    }

    /// <summary>A body that stores its one argument in a field of the object.</summary>
    private static void StoreArgument<T>(uint token, string field) =>
        Il2CppHost.Define<T>(token, (self, args) => { Il2CppHost.Set(self, field, Il2CppHost.Arg(args, 0)); return IntPtr.Zero; });

    /// <summary>A body that clears a field of the object if it holds the one argument.</summary>
    private static void ClearArgument<T>(uint token, string field) => Il2CppHost.Define<T>(token, (self, args) =>
    {
        // Clears only when the stored value is the given argument; removing a delegate that is not
        // the stored one leaves the field alone.
        if (Il2CppHost.Get<IntPtr>(self, field) == Il2CppHost.Arg(args, 0)) Il2CppHost.Set(self, field, IntPtr.Zero);
        return IntPtr.Zero;
    });

    /// <summary>Reads a file from the cache's storage into its cache; null when there is none.</summary>
    private static Il2CppStructArray<byte> Preload(SaveDataCache cache, string fileName, string subFolder)
    {
        // Blocks on the storage's load task. The cache key is subFolder followed by fileName, the
        // same order the storage and the other cache bodies use; a null result leaves the cache
        // unchanged, so a later read asks the storage again.
        var data = cache.storage.LoadData(fileName, subFolder).GetAwaiter().GetResult();
        if (data != null) cache.dataCache[subFolder + fileName] = data;
        return data;
    }

    /// <summary>A body that returns a reference field of the object.</summary>
    private static void ReturnField<T>(uint token, string field) => Il2CppHost.Define<T>(token, (self, args) => Il2CppHost.Get<IntPtr>(self, field));

    /// <summary>Throws, as native code would, a new object of exception class T.</summary>
    private static IntPtr ThrowNative<T>(string message, Action<IntPtr> fill = null)
    {
        // Builds a native object of class T, sets its message, lets the caller fill further
        // fields, then throws it; the return type lets a body return ThrowNative(...) directly.
        IntPtr exception = Il2CppHost.New<T>();
        Il2CppHost.Set(exception, "_message", IL2CPP.ManagedStringToIl2Cpp(message));
        fill?.Invoke(exception);
        return Il2CppHost.Throw(new Il2CppSystem.Exception(exception));
    }

    /// <summary>
    /// Storage error codes are set near the top of this method, before any body that reads
    /// StorageException.OTHER can run.
    /// </summary>
    private static void RegisterServices()
    {
        // AES-256: the key and IV make a provider, whose transforms encrypt and decrypt.
        Il2CppHost.Define<AES256DataEncryption>(100663302, (self, args) => Self<AES256DataEncryption>(self, aes =>
        {
            // Argument 0 is the IV and argument 1 the key. Each body that changes the key or IV
            // calls Reset afterwards.
            aes.mAesIvBytes = new Il2CppStructArray<byte>(Il2CppHost.Arg(args, 0));
            aes.mAesKeyBytes = new Il2CppStructArray<byte>(Il2CppHost.Arg(args, 1));
            aes.Reset();
        }));
        Il2CppHost.Define<AES256DataEncryption>(100663304, (self, args) => Self<AES256DataEncryption>(self, aes =>
        {
            // Builds a new provider from the current key and IV, with new transforms and an empty
            // stream buffer; a transform fetched through the getters before this call keeps using
            // the old key and IV.
            var provider = new AesCryptoServiceProvider { Key = aes.mAesKeyBytes, IV = aes.mAesIvBytes };
            aes.mCryptoProvider = provider;
            aes.mEncryptor = provider.CreateEncryptor();
            aes.mDecryptor = provider.CreateDecryptor();
            aes.mStreamBuffer = new MemoryStream();
        }));
        Il2CppHost.Define<AES256DataEncryption>(100663305, (self, args) => Self<AES256DataEncryption>(self, aes => { aes.mAesKeyBytes = new Il2CppStructArray<byte>(Il2CppHost.Arg(args, 0)); aes.Reset(); }));
        // Base64 text is decoded and any other encoding is taken as UTF-8 bytes: "abcd" gives 3
        // bytes as Base64 but 4 as UTF-8, and a 32-byte AES-256 key takes 44 Base64 characters or
        // 32 one-byte UTF-8 characters. The bytes go through the key-bytes body, so Reset runs as
        // well.
        Il2CppHost.Define<AES256DataEncryption>(100663306, (self, args) =>
        {
            string text = Text(args, 0);
            byte[] bytes = Il2CppHost.Value<EncryptionKeyEncoding>(args, 1) == EncryptionKeyEncoding.Base64 ? Convert.FromBase64String(text) : System.Text.Encoding.UTF8.GetBytes(text);
            return Il2CppHost.Call(self, Il2CppHost.Method<AES256DataEncryption>(100663305), Ptr(new Il2CppStructArray<byte>(bytes)));
        });
        Il2CppHost.Define<AES256DataEncryption>(100663307, (self, args) => Self<AES256DataEncryption>(self, aes => { aes.mAesIvBytes = new Il2CppStructArray<byte>(Il2CppHost.Arg(args, 0)); aes.Reset(); }));
        // Both getters return the transforms made by the last provider build.
        ReturnField<AES256DataEncryption>(100663314, "mDecryptor");
        ReturnField<AES256DataEncryption>(100663315, "mEncryptor");

        // Network monitor: online while the host says so; resuming tells the matching listener
        // how long the check took.
        Il2CppHost.Define<NetworkMonitor>(100663319, (self, args) => Self<NetworkMonitor>(self, m => { m.pollInterval = 5f; m.offlinePollInterval = 1f; m.debounceSeconds = 0.5; }));
        // Each listener field holds one delegate; storing a second one replaces the first.
        StoreArgument<NetworkMonitor>(100663311, "NetworkDown");
        StoreArgument<NetworkMonitor>(100663313, "NetworkRestored");
        // Reads the static Online flag, so flipping GameHost.Online is the only thing that changes
        // what the monitor reports.
        Il2CppHost.Define<NetworkMonitor>(100663315, (self, args) => Il2CppHost.Box(Online));
        Il2CppHost.Define<NetworkMonitor>(100663316, (self, args) => Self<NetworkMonitor>(self, m =>
        {
            // Chooses by the current Online value only; no earlier state is kept, so two checks
            // while online fire NetworkRestored twice.
            if (m.IsOnline) m.NetworkRestored?.Invoke(m.debounceSeconds);
            else m.NetworkDown?.Invoke(m.debounceSeconds);
        }));

        // Core: sanitized strings are cached; suspending and resuming reach their listeners.
        Il2CppHost.Define<AbstractPlatformCore>(100663361, (self, args) => Self<AbstractPlatformCore>(self, core =>
        {
            // The sanitize cache and the suspend listener list must exist before the bodies below
            // use them.
            core.mSanitizedString = new Il2CppSystem.Collections.Generic.Dictionary<string, string>();
            core.mOnSuspendingListeners = new Il2CppSystem.Collections.Generic.List<Il2CppSystem.Func<UniTask>>();
        }));
        // The mocked core constructor runs the base constructor body so its cache and listener
        // list are made.
        Il2CppHost.Define<MockedPlatformCore>(100663303, (self, args) => Il2CppHost.Call(self, Il2CppHost.Method<AbstractPlatformCore>(100663361)));
        // A virtual call through the base core method reaches the mocked body below, which records
        // the main thread.
        Il2CppHost.Override<MockedPlatformCore>(Il2CppHost.Method<AbstractPlatformCore>(100663363), Il2CppHost.Method<MockedPlatformCore>(100663302));
        Il2CppHost.Define<MockedPlatformCore>(100663302, (self, args) => { PlatformUtils.CaptureMainThread(); return IntPtr.Zero; });
        // Forwards to the logic body that clears the mPlatform link.
        Il2CppHost.Define<AbstractPlatformCore>(100663362, (self, args) => Il2CppHost.Call(self, Il2CppHost.Method<AbstractPlatformLogic>(100663393)));
        StoreArgument<AbstractPlatformCore>(100663357, "OnResuming");
        ClearArgument<AbstractPlatformCore>(100663358, "OnResuming");
        StoreArgument<AbstractPlatformCore>(100663359, "OnOverlayShownChanged");
        ClearArgument<AbstractPlatformCore>(100663360, "OnOverlayShownChanged");
        Il2CppHost.Define<AbstractPlatformCore>(100663364, (self, args) =>
        {
            var core = Il2CppObjectPool.Get<AbstractPlatformCore>(self);
            string text = Text(args, 0);
            // The first request for a text computes its result synchronously and caches it; any
            // later request with the same text returns the cached string without calling the
            // internal method again.
            if (!core.mSanitizedString.TryGetValue(text, out string clean))
                core.mSanitizedString[text] = clean = core.InternalAsyncSanitizedString(text).GetAwaiter().GetResult();
            return new UniTask<string>(clean).Pointer;
        });
        // Splits on spaces only and joins with single spaces, e.g. "  a   b " becomes "a b"; tabs
        // and other whitespace are kept.
        Il2CppHost.Define<AbstractPlatformCore>(100663370, (self, args) => new UniTask<string>(string.Join(" ", Text(args, 0).Split(' ', StringSplitOptions.RemoveEmptyEntries))).Pointer);
        Il2CppHost.Define<AbstractPlatformCore>(100663365, (self, args) => Self<AbstractPlatformCore>(self, core => core.mOnSuspendingListeners.Add(new Il2CppSystem.Func<UniTask>(Il2CppHost.Arg(args, 0)))));
        // Removing a delegate that is not in the list leaves the list unchanged.
        Il2CppHost.Define<AbstractPlatformCore>(100663366, (self, args) => Self<AbstractPlatformCore>(self, core => core.mOnSuspendingListeners.Remove(Il2CppObjectPool.Get<Il2CppSystem.Func<UniTask>>(Il2CppHost.Arg(args, 0)))));
        Il2CppHost.Define<AbstractPlatformCore>(100663367, (self, args) =>
        {
            // Each listener's task is waited on before the next listener runs, over a snapshot, so
            // a listener that removes itself does not disturb the loop.
            foreach (var listener in Il2CppObjectPool.Get<AbstractPlatformCore>(self).mOnSuspendingListeners.ToArray()) listener.Invoke().GetAwaiter().GetResult();
            return Done;
        });
        Il2CppHost.Define<AbstractPlatformCore>(100663368, (self, args) => Self<AbstractPlatformCore>(self, core => core.OnResuming?.Invoke()));
        // The language is "en" whatever the device or user.
        Il2CppHost.Define<AbstractPlatformCore>(100663372, (self, args) => IL2CPP.ManagedStringToIl2Cpp("en"));
        // Stores a newly made native Thread object in mMainThread; the getter below returns that
        // same object.
        Il2CppHost.Define<PlatformUtils>(100663322, (self, args) => { PlatformUtils.mMainThread = new Il2CppSystem.Threading.Thread(Il2CppHost.New<Il2CppSystem.Threading.Thread>()); return IntPtr.Zero; });
        Il2CppHost.Define<PlatformUtils>(100663323, (self, args) => Ptr(PlatformUtils.mMainThread));

        // Environment: the mocked one runs as DEV; cheats are off on LIVE only.
        Il2CppHost.Define<MockedPlatformEnvironment>(100663305, (self, args) => IntPtr.Zero);
        // A virtual call through the base environment getter reaches the mocked body, which gives
        // DEV.
        Il2CppHost.Override<MockedPlatformEnvironment>(Il2CppHost.Method<AbstractPlatformEnvironment>(100663299), Il2CppHost.Method<MockedPlatformEnvironment>(100663304));
        Il2CppHost.Define<MockedPlatformEnvironment>(100663304, (self, args) => Il2CppHost.Box(EPlatformEnvironment.DEV));
        // Goes through the virtual getter, so a mocked environment reads DEV here.
        Il2CppHost.Define<AbstractPlatformEnvironment>(100663298, (self, args) => Il2CppHost.Call(self, Il2CppHost.Method<AbstractPlatformEnvironment>(100663299)));
        // True only on LIVE, false for the mocked DEV environment.
        Il2CppHost.Define<AbstractPlatformEnvironment>(100663300, (self, args) => Il2CppHost.Box(Il2CppObjectPool.Get<AbstractPlatformEnvironment>(self).CurrentEnvironment == EPlatformEnvironment.LIVE));
        // True on every environment but DEV, so false for the mocked one.
        Il2CppHost.Define<AbstractPlatformEnvironment>(100663301, (self, args) => Il2CppHost.Box(Il2CppObjectPool.Get<AbstractPlatformEnvironment>(self).CurrentEnvironment != EPlatformEnvironment.DEV));

        // Users: the mocked user is signed in until revoked; revoking with no user fails.
        Il2CppHost.Define<MockedPlatformUsers>(100663331, (self, args) => { Il2CppHost.Set(self, "mHasUser", true); return IntPtr.Zero; });
        // Revoking signs the user out; a second revoke finds no user and throws a native
        // AuthException flagged to show its error, carrying a localized message.
        Il2CppHost.Define<MockedPlatformUsers>(100663324, (self, args) => Il2CppHost.Get<bool>(self, "mHasUser")
            ? Self<MockedPlatformUsers>(self, u => Il2CppHost.Set(self, "mHasUser", false))
            : ThrowNative<AuthException>("no user to revoke", e => { Il2CppHost.Set(e, "mShouldShowError", true); Il2CppHost.Set(e, "mLocalizedMessage", IL2CPP.ManagedStringToIl2Cpp("Sign in first")); }));
        // Null name when signed out; the name is fixed while signed in.
        Il2CppHost.Define<MockedPlatformUsers>(100663325, (self, args) => IL2CPP.ManagedStringToIl2Cpp(Il2CppHost.Get<bool>(self, "mHasUser") ? "MockedUser" : null));
        Il2CppHost.Define<MockedPlatformUsers>(100663326, (self, args) => Il2CppHost.Box(Il2CppHost.Get<bool>(self, "mHasUser")));
        Il2CppHost.Define<MockedPlatformUsers>(100663329, (self, args) => Il2CppHost.Box(AuthTypes.None));
        // Zero stands for no user.
        Il2CppHost.Define<MockedPlatformUsers>(100663330, (self, args) => Il2CppHost.Box(Il2CppHost.Get<bool>(self, "mHasUser") ? MockedUserId : 0UL));
        // The mocked user holds no auth ticket (nothing hands one out), so cleaning up leaves the user as is.
        Il2CppHost.Define<MockedPlatformUsers>(100663328, (self, args) => IntPtr.Zero);
        // One listener slot; storing another replaces it.
        StoreArgument<AbstractPlatformUsers>(100663446, "UserLoggedOut");
        ClearArgument<AbstractPlatformUsers>(100663447, "UserLoggedOut");
        // No privilege service stands behind the users: a signed-in user has crossplay and UGC
        // privileges, and refreshing them has nothing to fetch.
        foreach (uint privilege in new uint[] { 100663456, 100663458 })
            Il2CppHost.Define<AbstractPlatformUsers>(privilege, (self, args) => Il2CppHost.Box(Il2CppObjectPool.Get<AbstractPlatformUsers>(self).HasUser));
        // Refreshing privileges returns at once.
        Il2CppHost.Define<AbstractPlatformUsers>(100663457, (self, args) => Done);
        // Waits on the logged-out listener's task when one is set; mHasUser is not changed here.
        Il2CppHost.Define<AbstractPlatformUsers>(100663455, (self, args) => { Il2CppObjectPool.Get<AbstractPlatformUsers>(self).UserLoggedOut?.Invoke().GetAwaiter().GetResult(); return Done; });

        // Storage: files in memory, by path; saving no data fails with OTHER.
        Il2CppHost.SetStatic(Il2CppHost.Class<StorageException>(), "NO_SPACE", 1);
        Il2CppHost.SetStatic(Il2CppHost.Class<StorageException>(), "OTHER", 2);
        // Files are keyed by storage pointer and subfolder plus name: fileName "a.sav" in "slots/"
        // is (storage, "slots/a.sav"). A missing file gives a null result; a hit gives a new
        // native array built from the stored bytes.
        Il2CppHost.Define<AbstractPlatformStorage>(100663432, (self, args) =>
            new UniTask<Il2CppStructArray<byte>>(StoredFiles.TryGetValue((self, Text(args, 1) + Text(args, 0)), out byte[] data) ? new Il2CppStructArray<byte>(data) : null).Pointer);
        Il2CppHost.Define<AbstractPlatformStorage>(100663433, (self, args) =>
        {
            // Save arguments are name, data, subfolder; null data throws a native StorageException
            // with the OTHER code before anything is stored.
            if (Il2CppHost.Arg(args, 1) == IntPtr.Zero) return ThrowNative<StorageException>("no data for " + Text(args, 0), e => Il2CppHost.Set(e, "errorCode", StorageException.OTHER));
            // Stores a managed copy of the bytes, keyed as in the load body.
            StoredFiles[(self, Text(args, 2) + Text(args, 0))] = new Il2CppStructArray<byte>(Il2CppHost.Arg(args, 1)).ToArray();
            return Done;
        });
        // The root path is "/save/" for every storage object.
        Il2CppHost.Define<AbstractPlatformStorage>(100663434, (self, args) => IL2CPP.ManagedStringToIl2Cpp("/save/"));

        // Save-data cache: an add-on keeping file data in memory in front of the storage.
        Il2CppHost.Override<SaveDataCache>(Il2CppHost.Method<IPlatformAddon>(100663418), Il2CppHost.Method<SaveDataCache>(100663310));
        Il2CppHost.Define<SaveDataCache>(100663319, (self, args) => Self<SaveDataCache>(self, cache => cache.dataCache = new Il2CppSystem.Collections.Generic.Dictionary<string, Il2CppStructArray<byte>>()));
        Il2CppHost.Define<SaveDataCache>(100663310, (self, args) => Self<SaveDataCache>(self, cache => cache.storage = PlatformOf(Il2CppHost.Arg(args, 0)).mStorage));
        Il2CppHost.Define<SaveDataCache>(100663309, (self, args) => Self<SaveDataCache>(self, cache => cache.storage = null));
        // The cache entry is written before the storage save, under the same key order as the
        // storage uses.
        Il2CppHost.Define<SaveDataCache>(100663314, (self, args) => Self<SaveDataCache>(self, cache =>
        {
            var data = new Il2CppStructArray<byte>(Il2CppHost.Arg(args, 1));
            cache.dataCache[Text(args, 2) + Text(args, 0)] = data;
            cache.storage.SaveData(Text(args, 0), data, Text(args, 2));
        }));
        Il2CppHost.Define<SaveDataCache>(100663312, (self, args) =>
        {
            var cache = Il2CppObjectPool.Get<SaveDataCache>(self);
            // A cache hit is returned as is; a miss goes through Preload, which also fills the
            // cache when the storage has the file.
            return Ptr(cache.dataCache.TryGetValue(Text(args, 1) + Text(args, 0), out var data) ? data : Preload(cache, Text(args, 0), Text(args, 1)));
        });
        // Fills the cache from storage without returning the data.
        Il2CppHost.Define<SaveDataCache>(100663311, (self, args) => { Preload(Il2CppObjectPool.Get<SaveDataCache>(self), Text(args, 0), Text(args, 1)); return Done; });
        // Deletion removes the file from the cache and from StoredFiles directly, keyed by the
        // cache's storage pointer, so it needs the storage set by add-on init.
        Il2CppHost.Define<SaveDataCache>(100663315, (self, args) => Self<SaveDataCache>(self, cache =>
        {
            string path = Text(args, 1) + Text(args, 0);
            cache.dataCache.Remove(path);
            StoredFiles.Remove((cache.storage.Pointer, path));
        }));
        // The cached files right in the folder, each under its name within the folder.
        Il2CppHost.Define<SaveDataCache>(100663313, (self, args) =>
        {
            // Only keys already in the cache are listed, not files that are only in storage. With
            // folder "slots/", "slots/a.sav" is listed as "a.sav", while "slots/old/b.sav" (a
            // further '/') and "other/c" are skipped; an empty folder lists keys with no '/' at
            // all.
            string folder = Text(args, 0);
            var entries = new Il2CppSystem.Collections.Generic.List<Il2CppSystem.Collections.Generic.KeyValuePair<string, Il2CppStructArray<byte>>>();
            foreach (var (key, data) in Il2CppObjectPool.Get<SaveDataCache>(self).dataCache)
                if (key.StartsWith(folder, StringComparison.Ordinal) && key.IndexOf('/', folder.Length) < 0)
                    entries.Add(new Il2CppSystem.Collections.Generic.KeyValuePair<string, Il2CppStructArray<byte>>(key.Substring(folder.Length), data));
            return entries.Pointer;
        });

        // Lobby: joining needs a lobby id; joined and created lobbies tell their listeners.
        StoreArgument<AbstractPlatformLobby>(100663490, "LobbyInviteAccepted");
        // Each lobby listener field holds one delegate, cleared only by the matching remove body.
        ClearArgument<AbstractPlatformLobby>(100663491, "LobbyInviteAccepted");
        StoreArgument<AbstractPlatformLobby>(100663492, "LobbyJoinedSuccesfully");
        ClearArgument<AbstractPlatformLobby>(100663493, "LobbyJoinedSuccesfully");
        StoreArgument<AbstractPlatformLobby>(100663494, "LobbyCreatedSuccesfully");
        ClearArgument<AbstractPlatformLobby>(100663495, "LobbyCreatedSuccesfully");
        Il2CppHost.Define<AbstractPlatformLobby>(100663510, (self, args) => Self<AbstractPlatformLobby>(self, lobby => lobby.LobbyCreatedSuccesfully?.Invoke()));
        // A lobby id is joinable when it is neither null nor empty.
        Il2CppHost.Define<AbstractPlatformLobby>(100663508, (self, args) => Il2CppHost.Box(!string.IsNullOrEmpty(Text(args, 0))));
        Il2CppHost.Define<AbstractPlatformLobby>(100663497, (self, args) =>
        {
            var lobby = Il2CppObjectPool.Get<AbstractPlatformLobby>(self);
            // A null or empty id throws a managed JoinLobbyException naming the id; otherwise new
            // lobby data is made through CreateLobbyData before JoinedLobby runs.
            if (!lobby.CanJoinLobby(Text(args, 0))) return Il2CppHost.Throw(new JoinLobbyException("cannot join lobby '" + Text(args, 0) + "'"));
            lobby.mCurrentLobbyData = lobby.CreateLobbyData();
            lobby.JoinedLobby();
            return Done;
        });
        Il2CppHost.Define<AbstractPlatformLobby>(100663509, (self, args) => Self<AbstractPlatformLobby>(self, lobby => lobby.LobbyJoinedSuccesfully?.Invoke()));
        // Leaving drops the current lobby data.
        Il2CppHost.Define<AbstractPlatformLobby>(100663502, (self, args) => { Il2CppHost.Set(self, "mCurrentLobbyData", IntPtr.Zero); return Done; });
        // Both setters store their argument as the current lobby data.
        foreach (uint setData in new uint[] { 100663503, 100663504 })
            Il2CppHost.Define<AbstractPlatformLobby>(setData, (self, args) => { Il2CppHost.Set(self, "mCurrentLobbyData", Il2CppHost.Arg(args, 0)); return Done; });
        ReturnField<AbstractPlatformLobby>(100663512, "mCurrentLobbyData");
        // The pending invite is stored, cleared and read through these three bodies.
        StoreArgument<AbstractPlatformLobby>(100663506, "mPendingLobbyInvite");
        Il2CppHost.Define<AbstractPlatformLobby>(100663507, (self, args) => { Il2CppHost.Set(self, "mPendingLobbyInvite", IntPtr.Zero); return IntPtr.Zero; });
        ReturnField<AbstractPlatformLobby>(100663511, "mPendingLobbyInvite");
        StoreArgument<AbstractPlatformLobby>(100663515, "mCreateLobbyDataFunc");
        // Invokes the stored factory when one is set and returns the object it makes.
        Il2CppHost.Define<AbstractPlatformLobby>(100663516, (self, args) => Ptr(Il2CppObjectPool.Get<AbstractPlatformLobby>(self).mCreateLobbyDataFunc?.Invoke()));
        // Lobby data as text: the FULL_DATA key, then one "key=value" line per field.
        LobbyData.ROOM_NAME = "RoomName";
        LobbyData.FULL_DATA = "FullData";
        // A room named "Cave" becomes the UTF-8 bytes of "FullData\nRoomName=Cave".
        Il2CppHost.Define<LobbyData>(100663530, (self, args) =>
            Ptr(new Il2CppStructArray<byte>(System.Text.Encoding.UTF8.GetBytes(LobbyData.FULL_DATA + "\n" + LobbyData.ROOM_NAME + "=" + Il2CppObjectPool.Get<LobbyData>(self).roomName))));
        Il2CppHost.Define<LobbyData>(100663529, (self, args) =>
        {
            // Split always gives at least one element, so empty input has first line "" and throws
            // here.
            string[] lines = System.Text.Encoding.UTF8.GetString(new Il2CppStructArray<byte>(Il2CppHost.Arg(args, 0)).ToArray()).Split('\n');
            if (lines[0] != LobbyData.FULL_DATA) return Il2CppHost.Throw("not lobby data");
            foreach (string line in lines)
                if (line.StartsWith(LobbyData.ROOM_NAME + "=", StringComparison.Ordinal)) Il2CppObjectPool.Get<LobbyData>(self).roomName = line.Substring(LobbyData.ROOM_NAME.Length + 1);
            return IntPtr.Zero;
        });
        // Both lobby exception constructors keep the given message.
        StoreArgument<CreateLobbyException>(100663532, "_message");
        StoreArgument<JoinLobbyException>(100663533, "_message");

        // Achievements: unlocking records the achievement once and tells the listener.
        Il2CppHost.Define<AbstractPlatformAchievements>(100663326, (self, args) => Self<AbstractPlatformAchievements>(self, a => a.mUnlockedAchievements = new Il2CppSystem.Collections.Generic.List<EPlatformAchievement>()));
        // The mocked constructor runs the base constructor body, so the cache exists.
        Il2CppHost.Define<MockedPlatformAchievements>(100663301, (self, args) => Il2CppHost.Call(self, Il2CppHost.Method<AbstractPlatformAchievements>(100663326)));
        // A virtual unlock through the base method reaches the mocked body below.
        Il2CppHost.Override<MockedPlatformAchievements>(Il2CppHost.Method<AbstractPlatformAchievements>(100663327), Il2CppHost.Method<MockedPlatformAchievements>(100663299));
        Il2CppHost.Define<MockedPlatformAchievements>(100663299, (self, args) =>
        {
            var a = Il2CppObjectPool.Get<AbstractPlatformAchievements>(self);
            var achievement = Il2CppObjectPool.Get<EPlatformAchievement>(Il2CppHost.Arg(args, 0));
            // Already unlocked or progress locked: nothing changes and no listener fires.
            if (a.IsAchievementUnlocked(achievement) || a.mAchievementProgressLocked) return Done;
            a.mUnlockedAchievements.Add(achievement);
            // The platform-side record is kept per achievements object and holds each achievement
            // once, apart from the cache, so it survives ClearCachedAchievements.
            if (!UnlockedOnPlatform.TryGetValue(self, out var onPlatform)) UnlockedOnPlatform[self] = onPlatform = new List<IntPtr>();
            if (!onPlatform.Contains(achievement.Pointer)) onPlatform.Add(achievement.Pointer);
            a.OnAchievementUnlocked?.Invoke(MockedUserId, achievement);
            return Done;
        });
        // Searches a snapshot of the cache for the given achievement.
        Il2CppHost.Define<AbstractPlatformAchievements>(100663330, (self, args) =>
            Il2CppHost.Box(Array.IndexOf(Il2CppObjectPool.Get<AbstractPlatformAchievements>(self).mUnlockedAchievements.ToArray(), Il2CppObjectPool.Get<EPlatformAchievement>(Il2CppHost.Arg(args, 0))) >= 0));
        // Clearing replaces the cache with a new, empty list; the platform-side record is kept.
        Il2CppHost.Define<AbstractPlatformAchievements>(100663331, (self, args) => Self<AbstractPlatformAchievements>(self, a => a.mUnlockedAchievements = new Il2CppSystem.Collections.Generic.List<EPlatformAchievement>()));
        StoreArgument<AbstractPlatformAchievements>(100663324, "OnAchievementUnlocked");
        ClearArgument<AbstractPlatformAchievements>(100663325, "OnAchievementUnlocked");
        // Fetching fills the cache again with what the platform has unlocked.
        Il2CppHost.Define<AbstractPlatformAchievements>(100663329, (self, args) =>
        {
            var a = Il2CppObjectPool.Get<AbstractPlatformAchievements>(self);
            a.ClearCachedAchievements();
            foreach (IntPtr achievement in UnlockedOnPlatform.GetValueOrDefault(self, new List<IntPtr>())) a.mUnlockedAchievements.Add(Il2CppObjectPool.Get<EPlatformAchievement>(achievement));
            return Done;
        });

        // Leaderboards: ten entries to show; entries, rank answers and errors hold what they are given.
        Il2CppHost.Define<AbstractPlatformLeaderboards>(100663386, (self, args) => { Il2CppHost.Set(self, "mEntriesToShow", 10); return IntPtr.Zero; });
        StoreArgument<PlatformLeaderboardException>(100663388, "_message");

        // Marketplace: a billing stand-in, so no durable is owned.
        Il2CppHost.Define<AbstractPlatformMarketplace>(100663419, (self, args) => new UniTask<bool>(false).Pointer);
        ReturnField<MarketplaceDurable>(100663424, "mProductName");
        ReturnField<MarketplaceDurable>(100663425, "mXboxStoreId");
        // The Steam store id is boxed as a uint.
        Il2CppHost.Define<MarketplaceDurable>(100663426, (self, args) => Il2CppHost.Box(Il2CppHost.Get<uint>(self, "mSteamStoreId")));

        // Rich presence: entries hold their ids; a native presence keeps the last Steam id set.
        Il2CppHost.Define<RichPresenceEntry>(100663304, (self, args) => Self<RichPresenceEntry>(self, e =>
        {
            // Constructor arguments come in the order Xbox id, Steam id, Epic text, PS4 data.
            e.mXboxPresenceId = Text(args, 0);
            e.mSteamPresenceId = Text(args, 1);
            e.mEpicPresenceText = Text(args, 2);
            e.mPS4PresenceData = Il2CppObjectPool.Get<PS4RichPresenceEntry>(Il2CppHost.Arg(args, 3));
        }));
        ReturnField<RichPresenceEntry>(100663305, "mXboxPresenceId");
        ReturnField<RichPresenceEntry>(100663306, "mSteamPresenceId");
        ReturnField<RichPresenceEntry>(100663307, "mEpicPresenceText");
        ReturnField<RichPresenceEntry>(100663308, "mPS4PresenceData");
        // Each PS4 entry starts with an empty language list.
        Il2CppHost.Define<PS4RichPresenceEntry>(100663309, (self, args) => Self<PS4RichPresenceEntry>(self, e => e.languageData = new Il2CppSystem.Collections.Generic.List<PS4RichPresenceEntryLanguage>()));
        // Only the Steam id of the given entry is kept; each set overwrites Presence, and the
        // other ids are not kept.
        Il2CppHost.Define<AbstractPlatformRichPresence>(100663427, (self, args) => { Presence = new RichPresenceEntry(Il2CppHost.Arg(args, 0)).SteamPresenceId; return Done; });
    }
}
