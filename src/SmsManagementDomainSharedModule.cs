/*
 * Empty ABP module that the tests expect initialized before SmsManagementDomainModule.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SmsManagement
{
    public class SmsManagementDomainSharedModule : AbpModule
    {

    }
}
