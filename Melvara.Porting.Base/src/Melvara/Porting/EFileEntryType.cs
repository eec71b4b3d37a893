/*
 * Marks an entry as a File (0) or a Folder (1).
 */
namespace Melvara.Porting;

public enum EFileEntryType
{
	File,
	Folder
}
