/*
 * Repository for client nodes, adding lookups of all nodes of one client Id and of one node by
 * client Id and a string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SprayCuring.Clients
{
    public interface ISprayCuringClientNodeRepository : IRepository<SprayCuringClientNode, Guid>
    {
        Task<List<SprayCuringClientNode>> GetAllListAsync(Guid clientId);
        Task<SprayCuringClientNode> GetAsync(Guid clientId,string node);
    }
}
