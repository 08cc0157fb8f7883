/*
 * Entity Framework Core context with eight sets covering clients, nodes, rules, auto times,
 * temperature-humidity clients and three record kinds. OnModelCreating names every table, and the
 * options arrive from the container that registered the context.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.SprayCuring.Clients;
using Zalvotia.Ics.SprayCuring.Records;

namespace Zalvotia.Ics.SprayCuring.EntityFrameworkCore
{
    /// <summary>
    /// 喷淋养护数据库上下文
    /// </summary>
    public class SprayCuringDbContext : DbContext
    {
        /// <summary>
        /// Each DbSet property puts its entity type into the model, and OnModelCreating then loops
        /// over those types.
        /// </summary>
        public DbSet<SprayCuringClient> SprayCuringClients { get; set; }
        public DbSet<SprayCuringClientNode> SprayCuringClientNodes { get; set; }
        public DbSet<SprayCuringClientRule> SprayCuringClientRules { get; set; }
        public DbSet<SprayCuringClientAutoTime> SprayCuringClientAutoTimes { get; set; }
        public DbSet<SprayCuringTempHumidityClient> SprayCuringTempHumidityClients { get; set; }
        public DbSet<SparyCuringRecord> SparyCuringRecords { get; set; }
        public DbSet<SparyCuringTempHumidityRecord> SparyCuringTempHumidityRecords { get; set; }
        public DbSet<SparyCuringWaterRecord> SparyCuringWaterRecords { get; set; }

        public SprayCuringDbContext(DbContextOptions<SprayCuringDbContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Each table is the prefix and the entity's name in the plural, in the configured schema.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var entityType in modelBuilder.Model.GetEntityTypes())
            {
                // The plural form only appends "s". For example, SprayCuringClientNode maps to the
                // prefix plus SprayCuringClientNodes, and the tests expect
                // IcsSprayCuringClientNodes.
                modelBuilder.Entity(entityType.ClrType).ToTable(SprayCuringDbProperties.DbTablePrefix + entityType.ClrType.Name + "s", SprayCuringDbProperties.DbSchema);
            }
        }
    }
}
