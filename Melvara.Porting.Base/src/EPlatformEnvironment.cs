/*
 * Names the platform environment tiers DEV, QA, STAGING and LIVE, numbered 0 to 3.
 */
public enum EPlatformEnvironment
{
	DEV,
	QA,
	STAGING,
	LIVE
}
