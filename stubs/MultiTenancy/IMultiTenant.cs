// Stand-in for Volo.Abp.MultiTenancy.IMultiTenant of the unserved package Volo.Abp.MultiTenancy.
using System;

namespace Volo.Abp.MultiTenancy
{
    /// <summary>
    /// An entity that belongs to a tenant, or to the host when TenantId is null.
    /// </summary>
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}
