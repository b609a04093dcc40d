/*
 * Declares the domain module, which loads after the ABP DDD domain and shared modules.
 */
using Zalvotia.Ics.SmsManagement.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SmsManagement
{
    [DependsOn(
        typeof(Volo.Abp.Domain.AbpDddDomainModule),
        typeof(SmsManagementDomainSharedModule)
        )]
    public class SmsManagementDomainModule : AbpModule
    {

    }
}
