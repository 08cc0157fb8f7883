using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SprayCuring.EntityFrameworkCore
{
    /// <summary>
    /// Stores the module's entities in SQLite through SprayCuringDbContext.
    /// </summary>
    [DependsOn(typeof(SprayCuringDomainModule))]
    public class SprayCuringEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var connectionString = context.Services.GetConfiguration().GetConnectionString(SprayCuringDbProperties.ConnectionStringName);
            context.Services.AddDbContext<SprayCuringDbContext>(options => options.UseSqlite(connectionString));
        }

        /// <summary>
        /// Creates the schema when it is missing; there are no migrations.
        /// </summary>
        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            using (var scope = context.ServiceProvider.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<SprayCuringDbContext>().Database.EnsureCreated();
            }
        }
    }
}
