/*
 * String checks shared by the parts that import Melvara.Utilities.
 */
namespace Melvara.Utilities;

public static class StringExtensions
{
	/// <summary>
	/// True when the string holds at least one character; null counts as empty.
	/// </summary>
	public static bool isNotEmpty(this string aValue)
	{
		return !string.IsNullOrEmpty(aValue);
	}
}
