/*
 * Repository for clients, adding a check keyed on an Id and a device number, and a lookup by
 * device number.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SprayCuring.Clients
{
    public interface ISprayCuringClientRepository : IRepository<SprayCuringClient, Guid>
    {
        Task<bool> CheckCodeAsync(Guid id, string deviceNo);
        Task<SprayCuringClient> GetCacheAsync(string deviceNo);
    }
}
