/*
 * Shows the on-screen keyboard in its default form (0) or as a password field (1).
 */
namespace Melvara.Porting;

public enum VirtualKeyboardShowType
{
	Default,
	Password
}
