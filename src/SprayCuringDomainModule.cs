/*
 * Domain-layer ABP module; DependsOn loads the DDD and shared modules first, and ConfigureServices
 * adds nothing.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SprayCuring
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(SprayCuringDomainSharedModule)
    )]
    public class SprayCuringDomainModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
        }
    }
}
