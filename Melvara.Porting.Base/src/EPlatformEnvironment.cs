/*
 * Names the platform environment tiers DEV, QA, STAGING and LIVE, numbered 0 to 3.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public enum EPlatformEnvironment
{
	DEV,
	QA,
	STAGING,
	LIVE
}
