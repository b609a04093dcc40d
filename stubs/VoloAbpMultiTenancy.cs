// Stand-in for the part of ABP's Volo.Abp.MultiTenancy package that this module uses; no registry here serves it.
using System;

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}
