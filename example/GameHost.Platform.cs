/*
 * Host bodies of the platform manager, the playable platform and its logics (the mocked platform
 * from 005 among them), as the game would run them.
 */
using System;
using System.Collections.Generic;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Melvara.Porting;
using Melvara.Porting.Mocked;

namespace Melvara.Example;

public static partial class GameHost
{
    /// <summary>Update calls each platform has run.</summary>
    public static readonly Dictionary<IntPtr, int> Updates = new();

    /// <summary>
    /// Each logic created by the mocked platform's init body is appended here and never removed, so
    /// the managed wrappers of those logics stay referenced for the life of the process.
    /// </summary>
    private static readonly List<object> Logics = new();

    /// <summary>
    /// Bodies whose native method returns a task hand back this pointer; reading the property makes
    /// a new default UniTask each time.
    /// </summary>
    private static IntPtr Done => new UniTask().Pointer;

    /// <summary>
    /// The open generic manager class, looked up by assembly, namespace and name on every read. The
    /// manager bodies below are defined on it, and they use Il2CppHost.CurrentClass for the closed
    /// class the current call runs on, which is also where sInstance lives.
    /// </summary>
    private static IntPtr ManagerClass => IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformManager`1");

    /// <summary>The manager of the closed manager class now running, if one was initialized.</summary>
    private static IntPtr Instance => Il2CppHost.GetStatic<IntPtr>(Il2CppHost.CurrentClass, "sInstance");

    /// <summary>
    /// Gives null for a zero manager pointer, which is what Instance yields before any manager has
    /// initialized, so the callers' ?. chains turn into null or false instead of reading a field of
    /// nothing.
    /// </summary>
    private static AbstractPlayablePlatform PlatformOf(IntPtr manager) =>
        manager == IntPtr.Zero ? null : Il2CppObjectPool.Get<AbstractPlayablePlatform>(Il2CppHost.Get<IntPtr>(manager, "mPlatform"));

    /// <summary>
    /// Callers pass results of PlatformOf(Instance)?.field here, so the argument is null when no
    /// manager or platform exists yet.
    /// </summary>
    private static IntPtr Ptr(Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase obj) => IL2CPP.Il2CppObjectBaseToPtr(obj);

    private static void RegisterPlatform()
    {
        // Looked up once and reused for every manager body below, rather than once per Define.
        IntPtr manager = ManagerClass;
        // Both concrete managers get the same body, which gives a new manager its empty add-on
        // list; Addons and every body that uses it read that field.
        Il2CppHost.Define<PlatformManager>(100663534, (self, args) => NewManager(self));
        Il2CppHost.Define<SecondaryPlatformManager>(100663535, (self, args) => NewManager(self));
        // Manager init. The order matters: sInstance is set before the platform's generic init
        // runs, so platform code that reaches the Instance-based bodies already sees this manager,
        // and add-ons are initialized only after the platform, so an add-on such as the save-data
        // cache finds the platform's logic slots filled.
        Il2CppHost.Define(manager, 100663398, (self, args) =>
        {
            IntPtr platform = Il2CppHost.Arg(args, 0);
            Il2CppHost.Set(self, "mPlatform", platform);
            Il2CppHost.SetStatic(Il2CppHost.CurrentClass, "sInstance", self);
            // The closed class's own generic arguments; both generic init methods are closed over
            // these, so they see the same type arguments as this manager.
            IntPtr[] managerType = NativeGenericArguments(Il2CppHost.CurrentClass);
            Il2CppHost.Call(platform, Il2CppHost.MakeGeneric(Il2CppHost.Method<AbstractPlayablePlatform>(100663468), managerType), self);
            IntPtr addonInit = Il2CppHost.MakeGeneric(Il2CppHost.Method<IPlatformAddon>(100663418), managerType);
            // Iterates a snapshot, so an add-on that registers another add-on during its init does
            // not change the list being walked; that later add-on gets no init call here.
            foreach (IPlatformAddon addon in Addons(self).ToArray()) Il2CppHost.Call(addon.Pointer, addonInit, self);
            return Done;
        });
        Il2CppHost.Define(manager, 100663399, (self, args) => { PlatformOf(self)?.Update(); return IntPtr.Zero; });
        // Only clears sInstance if it still points at this manager, so destroying an older manager
        // after a newer one took the slot leaves the newer one in place.
        Il2CppHost.Define(manager, 100663400, (self, args) =>
        {
            PlatformOf(self)?.OnDestroy();
            if (Il2CppHost.GetStatic<IntPtr>(Il2CppHost.CurrentClass, "sInstance") == self) Il2CppHost.SetStatic(Il2CppHost.CurrentClass, "sInstance", IntPtr.Zero);
            return IntPtr.Zero;
        });
        // This and the following static-style bodies read Instance, not self: the manager that
        // last initialized in the current closed class.
        Il2CppHost.Define(manager, 100663401, (self, args) => Il2CppHost.Box(PlatformOf(Instance) != null));
        Il2CppHost.Define(manager, 100663402, (self, args) =>
        {
            // Registration needs a manager to hold the list; an add-on registered after manager
            // init does not get the init call from the manager body.
            if (Instance == IntPtr.Zero) throw new InvalidOperationException("No platform manager to register an add-on with");
            Addons(Instance).Add(new IPlatformAddon(Il2CppHost.Arg(args, 0)));
            return Il2CppHost.Arg(args, 0);
        });
        // Returns the first registered add-on whose class, or one of its parent classes, is the
        // requested generic argument; IsA walks parent classes only, so asking for an interface
        // finds nothing. Zero when no manager exists or nothing matches.
        Il2CppHost.Define(manager, 100663403, (self, args) =>
        {
            IntPtr wanted = Il2CppHost.GenericArguments[0];
            if (Instance == IntPtr.Zero) return IntPtr.Zero;
            foreach (IPlatformAddon addon in Addons(Instance).ToArray())
                if (IsA(addon.Pointer, wanted)) return addon.Pointer;
            return IntPtr.Zero;
        });
        Il2CppHost.Define(manager, 100663404, (self, args) => Il2CppHost.Box(PlatformOf(Instance)?.mInitializationComplete ?? false));
        // Unlike its neighbours this getter reads self's own field, not the current instance's.
        Il2CppHost.Define(manager, 100663405, (self, args) => Il2CppHost.Get<IntPtr>(self, "mPlatform"));
        Il2CppHost.Define(manager, 100663406, (self, args) => Ptr(PlatformOf(Instance)?.mPlatformCore));
        Il2CppHost.Define(manager, 100663407, (self, args) => Ptr(PlatformOf(Instance)?.mAchievements));
        Il2CppHost.Define(manager, 100663408, (self, args) => Ptr(PlatformOf(Instance)?.mMarketplace));
        Il2CppHost.Define(manager, 100663409, (self, args) => Ptr(PlatformOf(Instance)?.mStorage));
        Il2CppHost.Define(manager, 100663410, (self, args) => Ptr(PlatformOf(Instance)?.mRichPresence));
        Il2CppHost.Define(manager, 100663411, (self, args) => Ptr(PlatformOf(Instance)?.mEnvironment));
        Il2CppHost.Define(manager, 100663412, (self, args) => Ptr(PlatformOf(Instance)?.mUsers));
        Il2CppHost.Define(manager, 100663413, (self, args) => Ptr(PlatformOf(Instance)?.mLobby));
        Il2CppHost.Define(manager, 100663414, (self, args) => Ptr(PlatformOf(Instance)?.mLeaderboards));

        // The playable platform: logics go in the slot of their kind, and Update/OnDestroy reach
        // each of them.
        Il2CppHost.Define<AbstractPlayablePlatform>(100663482, (self, args) => { new AbstractPlayablePlatform(self).mAllLogics = new Il2CppSystem.Collections.Generic.List<AbstractPlatformLogic>(); return IntPtr.Zero; });
        // Puts the logic in the first slot whose kind it matches; a second logic of the same kind
        // replaces the slot, but both stay in mAllLogics and both get Update and Destroy. A logic
        // matching no case still joins mAllLogics.
        Il2CppHost.Define<AbstractPlayablePlatform>(100663467, (self, args) =>
        {
            var platform = Il2CppObjectPool.Get<AbstractPlayablePlatform>(self);
            AbstractPlatformLogic logic = Il2CppObjectPool.Get<AbstractPlatformLogic>(Il2CppHost.Arg(args, 0));
            switch (logic)
            {
                case AbstractPlatformCore core: platform.mPlatformCore = core; break;
                case AbstractPlatformMarketplace market: platform.mMarketplace = market; break;
                case AbstractPlatformAchievements achievements: platform.mAchievements = achievements; break;
                case AbstractPlatformStorage storage: platform.mStorage = storage; break;
                case AbstractPlatformRichPresence presence: platform.mRichPresence = presence; break;
                case AbstractPlatformEnvironment environment: platform.mEnvironment = environment; break;
                case AbstractPlatformUsers users: platform.mUsers = users; break;
                case AbstractPlatformLobby lobby: platform.mLobby = lobby; break;
                case AbstractPlatformLeaderboards leaderboards: platform.mLeaderboards = leaderboards; break;
            }
            platform.mAllLogics.Add(logic);
            logic.SetPlatform(platform);
            return Done;
        });
        // Counts per platform pointer starting from zero, e.g. the third Update on one platform
        // leaves Updates[platform] at 3. Logics are reached through a snapshot, so one that adds a
        // logic during DoUpdate does not disturb this loop.
        Il2CppHost.Define<AbstractPlayablePlatform>(100663469, (self, args) =>
        {
            Updates[self] = Updates.GetValueOrDefault(self) + 1;
            foreach (AbstractPlatformLogic logic in new AbstractPlayablePlatform(self).mAllLogics.ToArray()) logic.DoUpdate();
            return IntPtr.Zero;
        });
        // Logics stay in mAllLogics and in their slots after Destroy; only the completion flag
        // drops, so the manager's completion check reads false afterwards.
        Il2CppHost.Define<AbstractPlayablePlatform>(100663470, (self, args) =>
        {
            var platform = new AbstractPlayablePlatform(self);
            foreach (AbstractPlatformLogic logic in platform.mAllLogics.ToArray()) logic.Destroy();
            platform.mInitializationComplete = false;
            return IntPtr.Zero;
        });
        Il2CppHost.Define<AbstractPlayablePlatform>(100663471, (self, args) => Ptr(new AbstractPlayablePlatform(self).mPlatformCore));
        Il2CppHost.Define<AbstractPlayablePlatform>(100663474, (self, args) => Ptr(new AbstractPlayablePlatform(self).mStorage));
        Il2CppHost.Define<AbstractPlayablePlatform>(100663481, (self, args) => Il2CppHost.Box(new AbstractPlayablePlatform(self).mInitializationComplete));
        // The logic's platform link: set when AddLogic runs, cleared by the body after it.
        Il2CppHost.Define<AbstractPlatformLogic>(100663392, (self, args) => { Il2CppHost.Set(self, "mPlatform", Il2CppHost.Arg(args, 0)); return Done; });
        Il2CppHost.Define<AbstractPlatformLogic>(100663393, (self, args) => { Il2CppHost.Set(self, "mPlatform", IntPtr.Zero); return IntPtr.Zero; });

        // The mocked platform: Init runs InitBase, which registers one logic of each kind.
        Il2CppHost.Override<MockedPlayablePlatform>(Il2CppHost.Method<AbstractPlayablePlatform>(100663468), Il2CppHost.Method<MockedPlayablePlatform>(100663332));
        // The mocked constructor runs the base constructor body, so mAllLogics exists before
        // InitBase adds to it.
        Il2CppHost.Define<MockedPlayablePlatform>(100663333, (self, args) => Il2CppHost.Call(self, Il2CppHost.Method<AbstractPlayablePlatform>(100663482)));
        // The overriding init forwards to InitBase closed over the same generic arguments and
        // passes the manager argument along.
        Il2CppHost.Define<MockedPlayablePlatform>(100663332, (self, args) =>
            Il2CppHost.Call(self, Il2CppHost.MakeGeneric(Il2CppHost.Method<MockedPlayablePlatform>(100663334), Il2CppHost.GenericArguments), Il2CppHost.Arg(args, 0)));
        // InitBase: one logic of each of the nine slot kinds, the leaderboards slot taking the
        // abstract class itself since no mocked one is made.
        Il2CppHost.Define<MockedPlayablePlatform>(100663334, (self, args) =>
        {
            var platform = new AbstractPlayablePlatform(self);
            AbstractPlatformLogic[] logics =
            {
                new MockedPlatformCore(), new MockedPlatformEnvironment(), new MockedPlatformUsers(), new MockedPlatformAchievements(),
                new MockedPlatformMarketplace(), new MockedPlatformStorage(), new MockedPlatformRichPresence(), new MockedPlatformLobby(),
                new AbstractPlatformLeaderboards(),
            };
            Logics.AddRange(logics);
            foreach (AbstractPlatformLogic logic in logics) platform.AddLogic(logic);
            // mPlatformCore is set by the AddLogic loop just above, so core initialization must
            // follow it; the completion flag is set last, after core initialization.
            platform.mPlatformCore.CoreInitialization();
            platform.mInitializationComplete = true;
            return Done;
        });
    }

    /// <summary>
    /// Constructor body of both managers: gives the manager a new, empty native add-on list.
    /// </summary>
    private static IntPtr NewManager(IntPtr self)
    {
        Il2CppHost.Set(self, "mRegisteredAddons", new Il2CppSystem.Collections.Generic.List<IPlatformAddon>().Pointer);
        return IntPtr.Zero;
    }

    /// <summary>
    /// Each call makes a new managed wrapper over the same native list, so Add through any wrapper
    /// changes the list every other caller sees.
    /// </summary>
    private static Il2CppSystem.Collections.Generic.List<IPlatformAddon> Addons(IntPtr manager) =>
        new Il2CppSystem.Collections.Generic.List<IPlatformAddon>(Il2CppHost.Get<IntPtr>(manager, "mRegisteredAddons"));

    /// <summary>
    /// Turns the class's generic argument classes into their native pointers, in declaration order.
    /// </summary>
    private static IntPtr[] NativeGenericArguments(IntPtr klass) => Array.ConvertAll(NativeRuntime.Class(klass).GenericArguments, c => c.Pointer);

    /// <summary>
    /// Walks from the object's own class up through each parent until the chain ends, matching by
    /// class pointer.
    /// </summary>
    private static bool IsA(IntPtr obj, IntPtr klass)
    {
        for (NativeClass c = NativeRuntime.ClassOfObject(obj); c != null; c = c.Parent)
            if (c.Pointer == klass) return true;
        return false;
    }
}
