// Stand-in for Volo.Abp.Settings.SettingDefinitionProvider of the unserved package Volo.Abp.Settings.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings
{
    /// <summary>
    /// A transient dependency, so that ABP's conventional registration puts each provider into the
    /// container when its module loads.
    /// </summary>
    public abstract class SettingDefinitionProvider : ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
