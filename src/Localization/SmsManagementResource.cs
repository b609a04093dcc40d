/*
 * Empty class with no members, fields or behavior of its own.
 */
namespace Zalvotia.Ics.SmsManagement.Localization
{
    public class SmsManagementResource
    {
    }
}
