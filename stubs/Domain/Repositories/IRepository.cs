// Stand-in for Volo.Abp.Domain.Repositories.IRepository<TEntity, TKey> of the unserved package Volo.Abp.Ddd.Domain.
namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// Marks a repository of TEntity keyed by TKey; its generic members are not called here.
    /// </summary>
    public interface IRepository<TEntity, TKey>
        where TEntity : class
    {
    }
}
