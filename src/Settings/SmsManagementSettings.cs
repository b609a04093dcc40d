/*
 * Holds the constant that names this module's settings group.
 */
namespace Zalvotia.Ics.SmsManagement.Settings
{
    public static class SmsManagementSettings
    {
        public const string GroupName = "SmsManagement";
    }
}
