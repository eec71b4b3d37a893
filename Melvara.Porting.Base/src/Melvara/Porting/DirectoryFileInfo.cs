/*
 * Lets managed code work with an object that lives in the native runtime's memory. The static
 * constructor resolves the native class once and caches handles to its two fields and its
 * parameterless constructor. Every property accessor and the parameterless constructor rely on
 * those handles.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;
using System;
using Il2CppSystem.Reflection;

namespace Melvara.Porting
{
	public class DirectoryFileInfo : Il2CppSystem.Object
	{
		public unsafe EFileEntryType fileType
		{
			get
			{
				// Adds the field's offset to the object's base address and reads the enum value
				// straight from that memory.
				return *(EFileEntryType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DirectoryFileInfo.NativeFieldInfoPtr_fileType));
			}
			set
			{
				*(EFileEntryType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DirectoryFileInfo.NativeFieldInfoPtr_fileType)) = value;
			}
		}

		[CallerCount(0)]
		public unsafe DirectoryFileInfo() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DirectoryFileInfo>.NativeClassPtr))
		{
			// The native constructor runs with no arguments and writes any thrown native exception
			// into exc, which is then rethrown as a managed exception.
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(DirectoryFileInfo.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		public unsafe string fileName
		{
			get
			{
				// The field holds a pointer to a native string, which is converted to a new
				// managed string on every read.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DirectoryFileInfo.NativeFieldInfoPtr_fileName)));
			}
			set
			{
				IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through a GC write barrier so the collector tracks the new string
				// reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(DirectoryFileInfo.NativeFieldInfoPtr_fileName), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Wraps an existing native object without running its constructor.
		/// </summary>
		public DirectoryFileInfo(IntPtr pointer) : base(pointer)
		{
		}

		static DirectoryFileInfo()
		{
			// The class must be resolved and initialized before the field and method lookups below
			// use its pointer.
			Il2CppClassPointerStore<DirectoryFileInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("Melvara.Porting.Base.dll", "Melvara.Porting", "DirectoryFileInfo");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DirectoryFileInfo>.NativeClassPtr);
			DirectoryFileInfo.NativeFieldInfoPtr_fileType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DirectoryFileInfo>.NativeClassPtr, "fileType");
			DirectoryFileInfo.NativeFieldInfoPtr_fileName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DirectoryFileInfo>.NativeClassPtr, "fileName");
			// The constructor is found by its metadata token rather than by name.
			DirectoryFileInfo.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DirectoryFileInfo>.NativeClassPtr, 100663445);
		}

		private static readonly IntPtr NativeFieldInfoPtr_fileType;

		private static readonly IntPtr NativeFieldInfoPtr_fileName;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
