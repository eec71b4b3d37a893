/*
 * Carries the answer to a player-rank query: the player's own leaderboard entry and a total entry
 * count. playerEntry is a reference field, read through the object pool and written with the write
 * barrier. totalEntries is a plain int, read and written at its offset.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Melvara.Porting;

public class GetPlayerRankResponse : Il2CppSystem.Object
{
	private static readonly nint NativeFieldInfoPtr_playerEntry;

	private static readonly nint NativeFieldInfoPtr_totalEntries;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe PlatformLeaderboardEntry playerEntry
	{
		get
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(GetPlayerRankResponse.NativeFieldInfoPtr_playerEntry);
			nint fieldValue = *(nint*)fieldAddress;
			PlatformLeaderboardEntry result;
			if (fieldValue != 0)
			{
				// The wrapper points at the same native entry the response holds, so setting rank
				// or score on it writes into that shared native object.
				result = Il2CppObjectPool.Get<PlatformLeaderboardEntry>(fieldValue);
			}
			else
			{
				// Returns null when the native response holds no entry.
				result = null;
			}
			return result;
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A null value stores a zero pointer, and a non-null entry's native pointer is stored
			// through the write barrier so the collector sees the reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (nint)((byte*)self + (nint)IL2CPP.il2cpp_field_get_offset(GetPlayerRankResponse.NativeFieldInfoPtr_playerEntry)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int totalEntries
	{
		get
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(GetPlayerRankResponse.NativeFieldInfoPtr_totalEntries);
			return *(int*)fieldAddress;
		}
		set
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(GetPlayerRankResponse.NativeFieldInfoPtr_totalEntries);
			*(int*)fieldAddress = value;
		}
	}

	[CallerCount(0)]
	public unsafe GetPlayerRankResponse()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GetPlayerRankResponse>.NativeClassPtr))
	{
		nint exc = default(nint);
		// Runs the native constructor, and any native exception is raised on the next line.
		IL2CPP.il2cpp_runtime_invoke(GetPlayerRankResponse.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public GetPlayerRankResponse(nint pointer)
		: base(pointer)
	{
	}

	static GetPlayerRankResponse()
	{
		Il2CppClassPointerStore<GetPlayerRankResponse>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "GetPlayerRankResponse");
		// Class initialization comes before the lookups of the two field handles and the
		// constructor handle.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GetPlayerRankResponse>.NativeClassPtr);
		GetPlayerRankResponse.NativeFieldInfoPtr_playerEntry = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GetPlayerRankResponse>.NativeClassPtr, "playerEntry");
		GetPlayerRankResponse.NativeFieldInfoPtr_totalEntries = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GetPlayerRankResponse>.NativeClassPtr, "totalEntries");
		GetPlayerRankResponse.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GetPlayerRankResponse>.NativeClassPtr, 100663390u);
	}
}
