/*
 * Exercises the EF Core module end to end against SQLite. The constructor points the configuration
 * at a database file, starts the application and opens one long-lived scope, and Dispose tears
 * these down. Seeding goes through a separate, short-lived scope while reads use the long-lived
 * one. Reads therefore come from the database rather than from objects the seeding context still
 * tracks. xUnit creates a new class instance per test, so no two tests share a database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Domain.Entities;
using Xunit;
using Zalvotia.Ics.SprayCuring.Clients;
using Zalvotia.Ics.SprayCuring.EntityFrameworkCore;
using Zalvotia.Ics.SprayCuring.Enums;
using Zalvotia.Ics.SprayCuring.Records;
using Zalvotia.Ics.SprayCuring.Settings;

namespace Zalvotia.Ics.SprayCuring.Tests
{
    /// <summary>
    /// Each test starts the application on a new SQLite file in a temporary folder.
    /// </summary>
    public class SprayCuringModuleTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the folder exists when the
        /// connection string is built.
        /// </summary>
        private readonly DirectoryInfo _folder = Directory.CreateTempSubdirectory();
        private readonly IAbpApplicationWithInternalServiceProvider _application;
        private readonly IServiceScope _scope;

        public SprayCuringModuleTests()
        {
            // GetConnectionString(name) reads ConnectionStrings:{name}, so this key reaches the
            // module only if its connection string name is SprayCuring.
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["ConnectionStrings:SprayCuring"] = "Data Source=" + Path.Combine(_folder.FullName, "test.db")
                })
                .Build();
            // ReplaceConfiguration makes the module read this in-memory configuration instead of
            // any configuration files.
            _application = AbpApplicationFactory.Create<SprayCuringEntityFrameworkCoreModule>(options => options.Services.ReplaceConfiguration(configuration));
            // Initialization runs EnsureCreated, so the tables exist before any test seeds rows.
            _application.Initialize();
            // Kept for the whole test so that Get and later reads share one context.
            _scope = _application.ServiceProvider.CreateScope();
        }

        public void Dispose()
        {
            // Disposing the scope and the application first releases the context before the folder
            // and its database file are deleted.
            _scope.Dispose();
            _application.Dispose();
            _folder.Delete(true);
        }

        private T Get<T>()
        {
            return _scope.ServiceProvider.GetRequiredService<T>();
        }

        /// <summary>
        /// Uses its own scope, and so its own DbContext, which is disposed after saving and leaves
        /// nothing tracked in the test's context.
        /// </summary>
        private async Task SeedAsync(params object[] entities)
        {
            using (var scope = _application.ServiceProvider.CreateScope())
            {
                var dbContext = scope.ServiceProvider.GetRequiredService<SprayCuringDbContext>();
                dbContext.AddRange(entities);
                await dbContext.SaveChangesAsync();
            }
        }

        /// <summary>
        /// The code serves as both name and code, with work 10, wait 20 and state Work.
        /// </summary>
        private static SprayCuringClientNode Node(Guid clientId, string code, int order)
        {
            return new SprayCuringClientNode(Guid.NewGuid(), null, clientId, code, code, order, 10, 20, SparyCuringNodeState.Work, null, false, null);
        }

        [Fact]
        public void Module_starts_after_its_dependencies_and_registers_the_settings_provider()
        {
            // Modules are listed in start order. Requiring an index from 0 to domain - 1 checks
            // that a dependency is present and starts first, because a missing module gives -1 and
            // fails.
            var modules = _application.Modules.Select(m => m.Type).ToList();
            var domain = modules.IndexOf(typeof(SprayCuringDomainModule));
            Assert.InRange(modules.IndexOf(typeof(AbpDddDomainModule)), 0, domain - 1);
            Assert.InRange(modules.IndexOf(typeof(SprayCuringDomainSharedModule)), 0, domain - 1);
            // Resolving the provider shows that conventional registration added it when the domain
            // module loaded.
            Assert.NotNull(Get<SprayCuringSettingDefinitionProvider>());
        }

        [Fact]
        public async Task DbContext_stores_the_eight_entities_in_prefixed_tables()
        {
            var clientId = Guid.NewGuid();
            var node = Node(clientId, "N1", 1);
            // Wait and Count are both 1 rather than the default 0, so reading them back proves the
            // enum values were stored and not defaulted.
            node.WorkState = SparyCuringNodeState.Wait;
            node.Rule = SparyCuringNodeRule.Count;
            var now = DateTime.Now;
            // Typed as Entity<Guid> so that each Id is reachable for FindAsync below.
            Entity<Guid>[] entities =
            {
                new SprayCuringClient(clientId, null, "Yard", "D1", null),
                node,
                new SprayCuringClientRule(Guid.NewGuid(), null, clientId, 30, 5, 10),
                new SprayCuringClientAutoTime(Guid.NewGuid(), null, clientId, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10),
                new SprayCuringTempHumidityClient(Guid.NewGuid(), null, clientId, "Sensor", "T1", null),
                new SparyCuringRecord(Guid.NewGuid(), null, "B1", clientId, node.Id, Guid.NewGuid(), now, now, 0, null),
                new SparyCuringTempHumidityRecord(Guid.NewGuid(), null, clientId, now, "D1", "N1", now, 25, 60, 0, node.Id, null),
                new SparyCuringWaterRecord(Guid.NewGuid(), null, clientId, now, "D1", "N1", now, 5, 10, 0, 25, 60, node.Id, null)
            };
            await SeedAsync(entities);

            var dbContext = Get<SprayCuringDbContext>();
            foreach (var entity in entities)
            {
                // FindAsync takes the runtime type and key, so one loop covers all eight tables.
                Assert.NotNull(await dbContext.FindAsync(entity.GetType(), entity.Id));
            }
            var stored = await dbContext.SprayCuringClientNodes.SingleAsync();
            Assert.Equal(SparyCuringNodeState.Wait, stored.WorkState);
            Assert.Equal(SparyCuringNodeRule.Count, stored.Rule);
            // SQL queries that return a scalar type read a column named Value, hence the alias.
            var tables = await dbContext.Database.SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table' ORDER BY name").ToListAsync();
            // Ordinal order matches SQLite's binary ORDER BY, so IcsSparyCuring… sorts before
            // IcsSprayCuring… ('a' before 'r'). Full equality also means no extra table exists.
            Assert.Equal(entities.Select(e => "Ics" + e.GetType().Name + "s").OrderBy(n => n, StringComparer.Ordinal), tables);
        }

        [Fact]
        public async Task Client_code_check_and_device_lookup()
        {
            var client = new SprayCuringClient(Guid.NewGuid(), null, "Yard", "D1", null);
            await SeedAsync(client);
            var repository = Get<ISprayCuringClientRepository>();

            // The code D1 is held by a client other than the fresh id, so the check is true.
            Assert.True(await repository.CheckCodeAsync(Guid.NewGuid(), "D1"));
            // The only holder of D1 is the excluded client itself, so the check is false.
            Assert.False(await repository.CheckCodeAsync(client.Id, "D1"));
            Assert.False(await repository.CheckCodeAsync(Guid.NewGuid(), "D2"));
            Assert.Equal(client.Id, (await repository.GetCacheAsync("D1")).Id);
            Assert.Null(await repository.GetCacheAsync("D2"));
        }

        [Fact]
        public async Task Nodes_of_two_clients_stay_apart()
        {
            var clientId = Guid.NewGuid();
            // N2 is seeded before N1 to show that the list order comes from Order. X1 belongs to a
            // second client.
            await SeedAsync(Node(clientId, "N2", 2), Node(clientId, "N1", 1), Node(Guid.NewGuid(), "X1", 1));
            var repository = Get<ISprayCuringClientNodeRepository>();

            Assert.Equal(new[] { "N1", "N2" }, (await repository.GetAllListAsync(clientId)).Select(n => n.Code));
            Assert.Equal("N2", (await repository.GetAsync(clientId, "N2")).Code);
            // X1 exists but under another client, so the lookup finds nothing.
            Assert.Null(await repository.GetAsync(clientId, "X1"));
            Assert.Null(await repository.GetAsync(clientId, "N3"));
        }

        [Fact]
        public async Task Rules_of_two_clients_stay_apart()
        {
            var clientId = Guid.NewGuid();
            await SeedAsync(new SprayCuringClientRule(Guid.NewGuid(), null, clientId, 30, 5, 10), new SprayCuringClientRule(Guid.NewGuid(), null, Guid.NewGuid(), 35, 5, 10));

            // Assert.Single returns the one rule, proving that the other client's rule at 35 is
            // excluded.
            Assert.Equal(30, Assert.Single(await Get<ISprayCuringClientRuleRepository>().GetListAsync(clientId)).Temperature);
        }
    }
}
