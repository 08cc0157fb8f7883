/*
 * Setting definition provider for this module whose Define registers no settings.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.SprayCuring.Settings
{
    public class SprayCuringSettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
        }
    }
}
