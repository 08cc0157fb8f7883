using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain;
using Xunit;
using Zalvotia.Ics.SprayCuring.Settings;

namespace Zalvotia.Ics.SprayCuring.Tests
{
    public class SprayCuringDomainModuleTests
    {
        [Fact]
        public void Module_starts_after_its_dependencies_and_registers_the_settings_provider()
        {
            using (var application = AbpApplicationFactory.Create<SprayCuringDomainModule>())
            {
                application.Initialize();

                var modules = application.Modules.Select(m => m.Type).ToList();
                var domain = modules.IndexOf(typeof(SprayCuringDomainModule));
                Assert.InRange(modules.IndexOf(typeof(AbpDddDomainModule)), 0, domain - 1);
                Assert.InRange(modules.IndexOf(typeof(SprayCuringDomainSharedModule)), 0, domain - 1);
                Assert.NotNull(application.ServiceProvider.GetService<SprayCuringSettingDefinitionProvider>());
            }
        }
    }
}
