/*
 * Connection string name, table prefix and schema; a null schema leaves the database default.
 */
namespace Zalvotia.Ics.SprayCuring
{
    public static class SprayCuringDbProperties
    {
        public const string ConnectionStringName = "SprayCuring";
        public static string DbTablePrefix { get; set; } = "Ics";
        public static string DbSchema { get; set; } = null;
    }
}
