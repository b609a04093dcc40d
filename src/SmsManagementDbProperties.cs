/*
 * Sets database naming: the connection string name, the table prefix and the schema.
 */
namespace Zalvotia.Ics.SmsManagement;

public static class SmsManagementDbProperties
{
    public const string ConnectionStringName = "SmsManagement";

    /// <summary>
    /// Static setters let the host change the naming before mapping; a null schema means the
    /// default one.
    /// </summary>
    public static string DbTablePrefix { get; set; } = "Ics";

    public static string? DbSchema { get; set; } = null;
}
