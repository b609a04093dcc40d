/*
 * Send outcome of a record, parsed by name: Success or Failed.
 */
namespace Zalvotia.Ics.SmsManagement.Enums
{
    public enum SmsSendState
    {
        Success,
        Failed
    }
}
