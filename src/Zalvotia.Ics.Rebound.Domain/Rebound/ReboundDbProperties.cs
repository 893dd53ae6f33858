/*
 * Holds the connection string name, table prefix and schema used for this module's database.
 */
namespace Zalvotia.Ics.Rebound;

public static class ReboundDbProperties
{
    public const string ConnectionStringName = "Rebound";
    public static string DbTablePrefix { get; set; } = "Ics";
    public static string DbSchema { get; set; } = null;
}
