/*
 * Tests the platform layer against the mocked host. It covers AES encryption and key changes,
 * static data blobs read back whole, and the platform manager's life from Initialize to OnDestroy.
 * It also covers network monitor events, the core's sanitized string cache, user revocation,
 * storage with the save data cache, and player prefs synced through storage. Each test registers
 * the host in its constructor, and the "host" collection runs the tests one at a time because they
 * share GameHost statics and the manager's static platform.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Il2CppInterop.Runtime;
using Melvara.Encryption;
using Melvara.Example;
using Melvara.Porting;
using Melvara.Porting.Addon;
using Melvara.Porting.Mocked;
using Xunit;

namespace Melvara.Tests;

[Collection("host")]
public class PlatformTests
{
    public PlatformTests() => GameHost.Register();

    [Fact]
    public void Aes256RoundTripsAndAKeyChangeChangesTheCipher()
    {
        byte[] key = new byte[32], iv = new byte[16], plain = Encoding.UTF8.GetBytes("slot");
        // Setting the first byte makes this key differ from the one given at the first ChangeKey,
        // so the cipher made after that change must differ.
        key[0] = 7;
        var aes = new AES256DataEncryption(iv, key);
        byte[] cipher = aes.Encryptor.TransformFinalBlock(plain, 0, plain.Length).ToArray();
        Assert.Equal(plain, aes.Decryptor.TransformFinalBlock(cipher, 0, cipher.Length).ToArray());
        // Base64 encoding decodes the string into the key bytes, so mAesKeyBytes ends up holding
        // the decoded 32 bytes, as checked two lines down.
        aes.ChangeKey(Convert.ToBase64String(new byte[32]), EncryptionKeyEncoding.Base64);
        Assert.NotEqual(cipher, aes.Encryptor.TransformFinalBlock(plain, 0, plain.Length).ToArray());
        Assert.Equal(new byte[32], aes.mAesKeyBytes.ToArray());
        // With UTF8 encoding the 32 'k' characters become 32 key bytes, the length AES-256 takes.
        aes.ChangeKey(new string('k', 32), EncryptionKeyEncoding.UTF8);
        Assert.Equal(Encoding.UTF8.GetBytes(new string('k', 32)), aes.mAesKeyBytes.ToArray());
    }

    /// <summary>
    /// These inline arrays are sized to the two blobs, 1276 and 2520 bytes, so each one can be
    /// written whole into a native static field.
    /// </summary>
    [InlineArray(1276)] private struct Bytes1276 { private byte first; }
    [InlineArray(2520)] private struct Bytes2520 { private byte first; }

    [Fact]
    public void PrivateImplementationDetailsHandBackEachStaticBlobWhole()
    {
        IntPtr details = Il2CppHost.Class<_PrivateImplementationDetails_>();
        Bytes1276 small = default;
        Bytes2520 large = default;
        // One loop fills both blobs. Bytes wrap, so small[300] is 44 and large[40] is 280
        // truncated to 24. That gives each blob a distinct pattern, and a mixup or truncation
        // between them shows up.
        for (int i = 0; i < 2520; i++) { if (i < 1276) small[i] = (byte)i; large[i] = (byte)(i * 7); }
        // The static fields are set by name on the native class before the proxy properties read
        // them back.
        Il2CppHost.SetStatic(details, "054AC1D161EC1F870B46CE50115DA66AC4F1BA061E3A6B606BEBDDCFBCB45E6B", small);
        Il2CppHost.SetStatic(details, "5F3B32B28815739303F2FD7A702E244A31D406575D16952C009DC8689D9753A7", large);
        var first = _PrivateImplementationDetails_.Data1276;
        var second = _PrivateImplementationDetails_.Data2520;
        // The comparison covers every byte of the returned struct, so a value that is cut short or
        // taken from the other field fails.
        Assert.Equal(((ReadOnlySpan<byte>)small).ToArray(), MemoryMarshal.AsBytes(MemoryMarshal.CreateReadOnlySpan(ref first, 1)).ToArray());
        Assert.Equal(((ReadOnlySpan<byte>)large).ToArray(), MemoryMarshal.AsBytes(MemoryMarshal.CreateReadOnlySpan(ref second, 1)).ToArray());
    }

    [Fact]
    public void ManagerRunsThePlatformFromInitializeToOnDestroy()
    {
        // No platform is expected here, which holds only if every earlier test disposed its
        // RunningPlatform.
        Assert.False(PlatformManager.PlatformExists());
        Assert.Null(PlatformManager.Core);
        // Leaving the using block calls OnDestroy, which is why the platform is gone again below.
        using (var running = new RunningPlatform())
        {
            running.Manager.Update();
            Assert.True(PlatformManager.PlatformExists());
            Assert.True(PlatformManager.Initialized);
            // One Update call is counted once for this platform's pointer.
            Assert.Equal(1, GameHost.Updates[running.Manager.Platform.Pointer]);
            Assert.IsType<MockedPlatformCore>(PlatformManager.Core);
            // Only the primary manager was initialized, so the secondary one stays empty.
            Assert.False(SecondaryPlatformManager.PlatformExists());
            var cache = PlatformManager.RegisterAddon(new SaveDataCache());
            Assert.Equal(cache.Pointer, PlatformManager.GetAddon<SaveDataCache>().Pointer);
        }
        Assert.False(PlatformManager.PlatformExists());
        // Once the platform is destroyed, addon registration throws a native exception naming the
        // missing manager.
        var error = Assert.Throws<Il2CppException>(() => PlatformManager.RegisterAddon(new SaveDataCache()));
        Assert.Contains("No platform manager", error.Message);
    }

    [Fact]
    public void NetworkMonitorTellsDownOrRestoredByWhetherItIsOnline()
    {
        var monitor = new NetworkMonitor();
        string told = "";
        monitor.add_NetworkDown((Action<double>)(s => told += "down " + s + ";"));
        monitor.add_NetworkRestored((Action<double>)(s => told += "up;"));
        // Online is restored in finally, so a failing call cannot leave the shared host offline
        // for later tests.
        GameHost.Online = false;
        try { monitor.OnSystemResume(); }
        finally { GameHost.Online = true; }
        monitor.OnSystemResume();
        // Offline gives NetworkDown with 0.5, and the next resume while online gives
        // NetworkRestored.
        Assert.Equal("down 0.5;up;", told);
        Assert.Equal(5f, monitor.pollInterval);
    }

    [Fact]
    public void CoreCachesSanitizedStringsAndEnvironmentComesFromTheMockedOverride()
    {
        using var running = new RunningPlatform();
        AbstractPlatformCore core = PlatformManager.Core;
        int resumed = 0;
        core.add_OnResuming((Action)(() => resumed++));
        core.CallOnResuming();
        Assert.Equal(1, resumed);
        // Leading and trailing spaces are trimmed and the inner run collapses to one space. The
        // result is cached under the raw input, as the next line checks.
        Assert.Equal("a b", core.AsyncSanitizedString(" a  b ").GetAwaiter().GetResult());
        Assert.Equal("a b", core.mSanitizedString[" a  b "]);
        Assert.Same(running.Manager.Platform, core.mPlatform);
        // DEV with cheats left on comes from the mocked platform's environment, not the native
        // default.
        Assert.Equal(EPlatformEnvironment.DEV, PlatformManager.Environment.CurrentEnvironment);
        Assert.False(PlatformManager.Environment.CheatsDisabled);
    }

    [Fact]
    public void UsersRevokeTheMockedUserOnceThenFailWithAnAuthException()
    {
        using var running = new RunningPlatform();
        AbstractPlatformUsers users = PlatformManager.Users;
        Assert.Equal("MockedUser", users.MainUserName);
        Assert.Equal(GameHost.MockedUserId, users.UserId);
        // The first revoke clears the mocked user, and the second has no user left, so it throws.
        users.RevokeMainUser();
        Assert.False(users.HasUser);
        Assert.Null(users.MainUserName);
        // The native exception is wrapped as an AuthException to read its flag and localized
        // message.
        var error = new AuthException(Assert.Throws<Il2CppException>(users.RevokeMainUser).NativeException);
        Assert.True(error.mShouldShowError);
        Assert.Equal("Sign in first", error.mLocalizedMessage);
    }

    [Fact]
    public void StorageKeepsFilesByFolderAndRefusesMissingData()
    {
        using var running = new RunningPlatform();
        AbstractPlatformStorage storage = PlatformManager.Storage;
        storage.SaveData("a.sav", new byte[] { 1, 2 }, "one/").GetAwaiter().GetResult();
        Assert.Equal(new byte[] { 1, 2 }, storage.LoadData("a.sav", "one/").GetAwaiter().GetResult().ToArray());
        // A file saved under "one/" is not found without that folder, so the lookup in the root
        // gives null.
        Assert.Null(storage.LoadData("a.sav").GetAwaiter().GetResult());
        // Null data is refused with a StorageException whose code is OTHER.
        var error = new StorageException(Assert.Throws<Il2CppException>(() => storage.SaveData("b.sav", null)).NativeException);
        Assert.Equal(StorageException.OTHER, error.errorCode);
        var cache = new SaveDataCache();
        cache.Initialize(running.Manager);
        cache.SaveData("c.sav", new byte[] { 3 });
        // The cache writes through, so storage sees c.sav as well as the cache.
        Assert.Equal(new byte[] { 3 }, storage.LoadData("c.sav").GetAwaiter().GetResult().ToArray());
        Assert.Equal(new byte[] { 3 }, cache.GetData("c.sav").ToArray());
        cache.SaveData("d.sav", new byte[] { 4 }, "one/");
        cache.SaveData("e.sav", new byte[] { 5 }, "one/two/");
        // Preloading pulls a.sav from storage into the cache for folder "one/".
        cache.PreloadData("a.sav", "one/").GetAwaiter().GetResult();
        // Deleting through the cache removes the file from both the cache and storage.
        cache.DeleteData("d.sav", "one/");
        Assert.Null(cache.GetData("d.sav", "one/"));
        Assert.Null(storage.LoadData("d.sav", "one/").GetAwaiter().GetResult());
        var entries = cache.GetAllEntriesInFolder("one/").ToArray();
        // Only a.sav is listed. d.sav was deleted and e.sav lives in the subfolder "one/two/", so
        // subfolders are not included.
        Assert.Equal(new[] { "a.sav" }, Array.ConvertAll(entries, e => e.Key));
        Assert.Equal(new byte[] { 1, 2 }, entries[0].Value.ToArray());
        Assert.Equal(0, cache.GetAllEntriesInFolder("none/").Count);
    }

    [Fact]
    public void PlayerPrefsGoToStorageAndComeBackIntoTheLocalFile()
    {
        using var running = new RunningPlatform();
        PlayerPrefExtension.fileName = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(PlayerPrefExtension.fileName, "local only");
        // With no stored copy yet, Initialize leaves the local file as it is.
        new PlayerPrefExtension().Initialize(running.Manager);
        Assert.Equal("local only", System.IO.File.ReadAllText(PlayerPrefExtension.fileName));
        System.IO.File.WriteAllText(PlayerPrefExtension.fileName, "volume=3");
        var prefs = new PlayerPrefExtension();
        prefs.Initialize(running.Manager);
        // Save copies the local file's contents into platform storage under the same file name.
        prefs.Save();
        Assert.Equal("volume=3", Encoding.UTF8.GetString(PlatformManager.Storage.LoadData(PlayerPrefExtension.fileName).GetAwaiter().GetResult().ToArray()));
        System.IO.File.WriteAllText(PlayerPrefExtension.fileName, "changed");
        // Now that storage holds a copy, Initialize overwrites the changed local file with the
        // stored contents.
        new PlayerPrefExtension().Initialize(running.Manager);
        Assert.Equal("volume=3", System.IO.File.ReadAllText(PlayerPrefExtension.fileName));
        System.IO.File.Delete(PlayerPrefExtension.fileName);
    }
}
