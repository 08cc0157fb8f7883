// Stand-in for Volo.Abp.Domain.AbpDddDomainModule of the unserved package Volo.Abp.Ddd.Domain.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    /// <summary>
    /// The DDD base module; it registers nothing of its own.
    /// </summary>
    public class AbpDddDomainModule : AbpModule
    {
    }
}
