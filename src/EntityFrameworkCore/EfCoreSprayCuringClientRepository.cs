/*
 * Answers two questions about stored clients: whether a device code is already held by a client
 * other than a given id, and which client holds a code.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.SprayCuring.Clients;

namespace Zalvotia.Ics.SprayCuring.EntityFrameworkCore
{
    public class EfCoreSprayCuringClientRepository : ISprayCuringClientRepository, ITransientDependency
    {
        private readonly SprayCuringDbContext _dbContext;

        public EfCoreSprayCuringClientRepository(SprayCuringDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        /// <summary>
        /// True when a client other than id already has deviceNo as its code.
        /// </summary>
        public Task<bool> CheckCodeAsync(Guid id, string deviceNo)
        {
            // Excluding id lets a client keep its own code. With client A stored as D1, (A, "D1")
            // gives false and (new id, "D1") gives true.
            return _dbContext.SprayCuringClients.AnyAsync(x => x.Id != id && x.Code == deviceNo);
        }

        public Task<SprayCuringClient> GetCacheAsync(string deviceNo)
        {
            // Runs a query on each call and returns null when no client has the code.
            return _dbContext.SprayCuringClients.FirstOrDefaultAsync(x => x.Code == deviceNo);
        }
    }
}
