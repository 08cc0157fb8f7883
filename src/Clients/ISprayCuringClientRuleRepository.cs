/*
 * Repository for client rules, adding a query that lists the rules belonging to one client Id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SprayCuring.Clients
{
    public interface ISprayCuringClientRuleRepository : IRepository<SprayCuringClientRule, Guid>
    {
        Task<List<SprayCuringClientRule>> GetListAsync(Guid clientId);
    }
}
