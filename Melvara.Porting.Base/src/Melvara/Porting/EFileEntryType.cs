/*
 * Marks an entry as a File (0) or a Folder (1).
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Melvara.Porting;

public enum EFileEntryType
{
	File,
	Folder
}
