/*
 * Holds the group name for this module's settings as a compile-time constant.
 */
namespace Zalvotia.Ics.Rebound.Settings;

public static class ReboundSettings
{
    public const string GroupName = "Rebound";
}
