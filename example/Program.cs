/*
 * Starts the EF Core module as an ABP application, initializes it, and works inside one DI scope.
 * It first asks whether any stored client already uses the device code. If the code is free, it
 * stores a client, two nodes and one rule in a single save. It then reads the client back by code,
 * lists its nodes, looks up nodes by code and lists its rules. If the database keeps rows between
 * runs, a later run finds the code taken, stores nothing, and still reads the earlier rows.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.SprayCuring.Clients;
using Zalvotia.Ics.SprayCuring.EntityFrameworkCore;
using Zalvotia.Ics.SprayCuring.Enums;

namespace Zalvotia.Ics.SprayCuring.Example
{
    /// <summary>
    /// Hosts the module as an ABP application does, stores one client when its device code is free,
    /// then reads it back through the repositories.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Used both as the stored client Code and as the lookup key, which ties the write to the
        /// reads.
        /// </summary>
        private const string DeviceNo = "BY-001";

        public static async Task Main()
        {
            // Setting BasePath to the output folder means configuration, and with it the
            // connection string, is read from beside the binary rather than from the working
            // directory.
            using (var application = await AbpApplicationFactory.CreateAsync<SprayCuringEntityFrameworkCoreModule>(options => options.Configuration.BasePath = AppContext.BaseDirectory))
            {
                // Initialization creates the schema when it is missing, so it must finish before
                // any query.
                await application.InitializeAsync();
                // The DbContext is scoped and the repositories receive it, so everything resolved
                // here shares one context instance.
                using (var scope = application.ServiceProvider.CreateScope())
                {
                    var services = scope.ServiceProvider;
                    var clients = services.GetRequiredService<ISprayCuringClientRepository>();
                    // A fresh id excludes no stored client, so the check is true exactly when any
                    // client already has the code.
                    var clientId = Guid.NewGuid();
                    if (await clients.CheckCodeAsync(clientId, DeviceNo))
                    {
                        Console.WriteLine($"Device code {DeviceNo} is taken; nothing stored.");
                    }
                    else
                    {
                        var dbContext = services.GetRequiredService<SprayCuringDbContext>();
                        // The nodes and the rule refer to the client only through clientId; all
                        // four rows are written by the one SaveChangesAsync below.
                        dbContext.AddRange(
                            new SprayCuringClient(clientId, null, "Beam yard 1", DeviceNo, null),
                            new SprayCuringClientNode(Guid.NewGuid(), null, clientId, "Pedestal", "N1", 1, 10, 20, SparyCuringNodeState.Work, null, false, null),
                            new SprayCuringClientNode(Guid.NewGuid(), null, clientId, "Storage", "N2", 2, 5, 40, SparyCuringNodeState.Wait, null, false, null),
                            new SprayCuringClientRule(Guid.NewGuid(), null, clientId, 30, 15, 30));
                        await dbContext.SaveChangesAsync();
                        Console.WriteLine($"Stored client {DeviceNo} with two nodes and one rule.");
                    }

                    // Returns null when no client has the code; client is used without a check,
                    // which relies on a row existing after either branch.
                    var client = await clients.GetCacheAsync(DeviceNo);
                    Console.WriteLine($"Client {client.Code}: {client.Name}");
                    var nodes = services.GetRequiredService<ISprayCuringClientNodeRepository>();
                    // Rows come back sorted by Order, so N1 (Order 1) prints before N2 (Order 2).
                    foreach (var node in await nodes.GetAllListAsync(client.Id))
                    {
                        Console.WriteLine($"Node {node.Order} {node.Code}: {node.Name}, work {node.WorkTime}, wait {node.WaitTime}, {node.WorkState}");
                    }
                    Console.WriteLine($"Node N2: {(await nodes.GetAsync(client.Id, "N2")).Name}");
                    // No node has code N9, so GetAsync yields null and "none" is printed.
                    Console.WriteLine($"Node N9: {(await nodes.GetAsync(client.Id, "N9"))?.Name ?? "none"}");
                    foreach (var rule in await services.GetRequiredService<ISprayCuringClientRuleRepository>().GetListAsync(client.Id))
                    {
                        Console.WriteLine($"Rule: above {rule.Temperature} degrees, work {rule.WorkTime}, wait {rule.WaitTime}");
                    }
                }
                // Runs module shutdown before the using block disposes the application.
                await application.ShutdownAsync();
            }
        }
    }
}
