/*
 * Limits on-screen keyboard input to alphanumeric (0), numeric (1) or alphabetic (2) characters.
 */
namespace Melvara.Porting;

public enum KeyboardContent
{
	AlphaNumeric,
	Numeric,
	Alpha
}
