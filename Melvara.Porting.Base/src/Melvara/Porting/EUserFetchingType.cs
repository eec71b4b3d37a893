/*
 * Three user fetching modes: Persistent (0), First (1) and Prompt (2).
 */
namespace Melvara.Porting;

public enum EUserFetchingType
{
	Persistent,
	First,
	Prompt
}
