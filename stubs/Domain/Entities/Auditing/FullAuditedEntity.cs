// Stand-in for Volo.Abp.Domain.Entities.Auditing.FullAuditedEntity<TKey> of the unserved package Volo.Abp.Ddd.Domain.
namespace Volo.Abp.Domain.Entities.Auditing
{
    /// <summary>
    /// The base of the audited entities; no audit field is called, so it holds none.
    /// </summary>
    public abstract class FullAuditedEntity<TKey> : Entity<TKey>
    {
        protected FullAuditedEntity()
        {
        }

        protected FullAuditedEntity(TKey id)
            : base(id)
        {
        }
    }
}
