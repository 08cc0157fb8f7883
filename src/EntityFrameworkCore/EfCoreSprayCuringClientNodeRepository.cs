/*
 * Reads a client's nodes from SprayCuringDbContext, either all of them sorted by Order or one by
 * its code. Both queries filter on ClientId, so nodes of another client never appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.SprayCuring.Clients;

namespace Zalvotia.Ics.SprayCuring.EntityFrameworkCore
{
    public class EfCoreSprayCuringClientNodeRepository : ISprayCuringClientNodeRepository, ITransientDependency
    {
        private readonly SprayCuringDbContext _dbContext;

        public EfCoreSprayCuringClientNodeRepository(SprayCuringDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        /// <summary>
        /// Every node of the client, by Order.
        /// </summary>
        public Task<List<SprayCuringClientNode>> GetAllListAsync(Guid clientId)
        {
            // Nodes with equal Order come back in whatever order the database returns them.
            return _dbContext.SprayCuringClientNodes.Where(x => x.ClientId == clientId).OrderBy(x => x.Order).ToListAsync();
        }

        public Task<SprayCuringClientNode> GetAsync(Guid clientId, string node)
        {
            // Returns null when this client has no node with that code, even if another client has
            // one.
            return _dbContext.SprayCuringClientNodes.FirstOrDefaultAsync(x => x.ClientId == clientId && x.Code == node);
        }
    }
}
