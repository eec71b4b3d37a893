/*
 * Names the login providers; None is -1, so the named providers run from Steam at 0 to PS5 at 5.
 */
namespace Melvara.Porting;

public enum AuthTypes
{
	None = -1,
	Steam,
	Epic,
	Switch,
	GameCore,
	PS4,
	PS5
}
