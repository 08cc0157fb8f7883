// Stand-in for Volo.Abp.Settings.ISettingDefinitionContext of the unserved package Volo.Abp.Settings.
namespace Volo.Abp.Settings
{
    /// <summary>
    /// What a provider defines its settings in; no member of it is called here.
    /// </summary>
    public interface ISettingDefinitionContext
    {
    }
}
