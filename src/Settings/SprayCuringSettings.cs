/*
 * Holds the constant group name for this module's settings.
 */
namespace Zalvotia.Ics.SprayCuring.Settings
{
    public static class SprayCuringSettings
    {
        public const string GroupName = "SprayCuring";
    }
}
