/*
 * Lists one client's temperature rules from SprayCuringDbContext, filtered by ClientId with no
 * ordering, so rows come back in database order and a client without rules yields an empty list.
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
    public class EfCoreSprayCuringClientRuleRepository : ISprayCuringClientRuleRepository, ITransientDependency
    {
        private readonly SprayCuringDbContext _dbContext;

        public EfCoreSprayCuringClientRuleRepository(SprayCuringDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        public Task<List<SprayCuringClientRule>> GetListAsync(Guid clientId)
        {
            return _dbContext.SprayCuringClientRules.Where(x => x.ClientId == clientId).ToListAsync();
        }
    }
}
