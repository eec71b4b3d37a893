/*
 * Exposes a native leaderboard base object to managed code: a static Log reference, a per-instance
 * mEntriesToShow count, and two ways to get a wrapper. The static constructor resolves the native
 * class, initializes it, then fetches field and method handles. Every accessor depends on those
 * handles, and the runtime runs that constructor before any static member is used or any instance
 * is created. The parameterless constructor allocates a fresh native object and runs its native
 * constructor, while the pointer constructor only wraps an object that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Threading.Tasks;
using Melvara.Porting.Logs;

namespace Melvara.Porting;

public class AbstractPlatformLeaderboards : AbstractPlatformLogic
{
	/// <summary>
	/// Log uses this handle for the runtime's static get and set calls, since a static field has no
	/// per-object offset.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_Log;

	private static readonly nint NativeFieldInfoPtr_mEntriesToShow;

	/// <summary>
	/// These three handles point at the native score-recording, range and rank methods, looked up
	/// by metadata token in the static constructor.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_RecordScore_Public_Abstract_Virtual_New_UniTask_1_PlatformLeaderboardEntry_Int64_Int32_Il2CppStructArray_1_Byte_0;

	private static readonly nint NativeMethodInfoPtr_GetLeaderboardRange_Public_Abstract_Virtual_New_UniTask_1_List_1_PlatformLeaderboardEntry_Int32_Int32_Int32_ELeaderboardType_0;

	private static readonly nint NativeMethodInfoPtr_GetPlayerRanking_Public_Abstract_Virtual_New_UniTask_1_GetPlayerRankResponse_Int32_ELeaderboardType_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	public static unsafe PlatformLog Log
	{
		get
		{
			nint fieldValue = default(nint);
			// The runtime writes the static field's raw object pointer into value, and zero means
			// the native field holds null.
			IL2CPP.il2cpp_field_static_get_value(AbstractPlatformLeaderboards.NativeFieldInfoPtr_Log, &fieldValue);
			PlatformLog result;
			// A nonzero pointer is turned into a managed PlatformLog wrapper through the object
			// pool, and zero yields null rather than a wrapper around nothing.
			if (fieldValue != 0)
			{
				result = Il2CppObjectPool.Get<PlatformLog>(fieldValue);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(AbstractPlatformLeaderboards.NativeFieldInfoPtr_Log, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int mEntriesToShow
	{
		get
		{
			// The address is the native object start plus the field offset, read as a 4-byte int,
			// so with an offset of 16 the value occupies bytes 16 to 19.
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLeaderboards.NativeFieldInfoPtr_mEntriesToShow);
			return *(int*)fieldAddress;
		}
		set
		{
			// An int holds no object reference, so it is stored in place without the
			// garbage-collector write barrier that reference fields need.
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(AbstractPlatformLeaderboards.NativeFieldInfoPtr_mEntriesToShow);
			*(int*)fieldAddress = value;
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 708728L, XrefRangeEnd = 708734L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AbstractPlatformLeaderboards()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr))
	{
		nint exc = default(nint);
		// value receives the pointer of any exception the native constructor throws, and the next
		// line raises it as a managed exception when it is nonzero.
		IL2CPP.il2cpp_runtime_invoke(AbstractPlatformLeaderboards.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public AbstractPlatformLeaderboards(nint pointer)
		: base(pointer)
	{
	}

	static AbstractPlatformLeaderboards()
	{
		Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "AbstractPlatformLeaderboards");
		// Native static initialization runs before the field and method lookups below.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr);
		AbstractPlatformLeaderboards.NativeFieldInfoPtr_Log = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr, "Log");
		AbstractPlatformLeaderboards.NativeFieldInfoPtr_mEntriesToShow = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr, "mEntriesToShow");
		AbstractPlatformLeaderboards.NativeMethodInfoPtr_RecordScore_Public_Abstract_Virtual_New_UniTask_1_PlatformLeaderboardEntry_Int64_Int32_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr, 100663383u);
		AbstractPlatformLeaderboards.NativeMethodInfoPtr_GetLeaderboardRange_Public_Abstract_Virtual_New_UniTask_1_List_1_PlatformLeaderboardEntry_Int32_Int32_Int32_ELeaderboardType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr, 100663384u);
		AbstractPlatformLeaderboards.NativeMethodInfoPtr_GetPlayerRanking_Public_Abstract_Virtual_New_UniTask_1_GetPlayerRankResponse_Int32_ELeaderboardType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr, 100663385u);
		AbstractPlatformLeaderboards.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractPlatformLeaderboards>.NativeClassPtr, 100663386u);
	}
}
