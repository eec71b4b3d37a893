/*
 * Maps one native leaderboard row onto managed properties: rank, name, score and a byte array of
 * attached data. Value fields are read and written directly at the native object's address plus
 * each field's offset. The string and array fields are converted and stored through the garbage
 * collector's write barrier. The static constructor resolves the class and all four field handles
 * by name before any property can work.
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

public class PlatformLeaderboardEntry : Il2CppSystem.Object
{
	/// <summary>
	/// Offsets are fetched from these handles on every access rather than kept as numbers.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_rank;

	private static readonly nint NativeFieldInfoPtr_name;

	private static readonly nint NativeFieldInfoPtr_score;

	private static readonly nint NativeFieldInfoPtr_smallData;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe int rank
	{
		get
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformLeaderboardEntry.NativeFieldInfoPtr_rank);
			return *(int*)fieldAddress;
		}
		set
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformLeaderboardEntry.NativeFieldInfoPtr_rank);
			*(int*)fieldAddress = value;
		}
	}

	public unsafe string name
	{
		get
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformLeaderboardEntry.NativeFieldInfoPtr_name);
			// The native field holds a string object pointer, which is converted to a managed
			// string on each read.
			return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed value becomes a new native string, and its pointer is stored through the
			// write barrier so the collector tracks the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (nint)((byte*)self + (nint)IL2CPP.il2cpp_field_get_offset(PlatformLeaderboardEntry.NativeFieldInfoPtr_name)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe long score
	{
		get
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformLeaderboardEntry.NativeFieldInfoPtr_score);
			// score is 64-bit, so eight bytes are read at the offset rather than the four read for
			// rank.
			return *(long*)fieldAddress;
		}
		set
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformLeaderboardEntry.NativeFieldInfoPtr_score);
			*(long*)fieldAddress = value;
		}
	}

	public unsafe Il2CppStructArray<byte> smallData
	{
		get
		{
			nint fieldAddress = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(PlatformLeaderboardEntry.NativeFieldInfoPtr_smallData);
			nint fieldValue = *(nint*)fieldAddress;
			Il2CppStructArray<byte> result;
			// A zero pointer means there is no attached data and returns null; otherwise the
			// object pool supplies a wrapper over the native byte array.
			if (fieldValue != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppStructArray<byte>>(fieldValue);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Assigning null stores a zero pointer, which clears the attached data.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (nint)((byte*)self + (nint)IL2CPP.il2cpp_field_get_offset(PlatformLeaderboardEntry.NativeFieldInfoPtr_smallData)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	public unsafe PlatformLeaderboardEntry()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlatformLeaderboardEntry>.NativeClassPtr))
	{
		nint exc = default(nint);
		// Runs the native parameterless constructor on the freshly allocated object, and any
		// native exception surfaces on the next line.
		IL2CPP.il2cpp_runtime_invoke(PlatformLeaderboardEntry.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native entry, as the object pool does for pointers read from other
	/// objects' fields.
	/// </summary>
	public PlatformLeaderboardEntry(nint pointer)
		: base(pointer)
	{
	}

	static PlatformLeaderboardEntry()
	{
		Il2CppClassPointerStore<PlatformLeaderboardEntry>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "PlatformLeaderboardEntry");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlatformLeaderboardEntry>.NativeClassPtr);
		PlatformLeaderboardEntry.NativeFieldInfoPtr_rank = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformLeaderboardEntry>.NativeClassPtr, "rank");
		PlatformLeaderboardEntry.NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformLeaderboardEntry>.NativeClassPtr, "name");
		PlatformLeaderboardEntry.NativeFieldInfoPtr_score = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformLeaderboardEntry>.NativeClassPtr, "score");
		PlatformLeaderboardEntry.NativeFieldInfoPtr_smallData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlatformLeaderboardEntry>.NativeClassPtr, "smallData");
		PlatformLeaderboardEntry.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlatformLeaderboardEntry>.NativeClassPtr, 100663389u);
	}
}
