using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SprayCuring
{
    /// <summary>
    /// 喷淋养护共享模块
    /// </summary>
    public class SprayCuringDomainSharedModule : AbpModule
    {
    }
}
