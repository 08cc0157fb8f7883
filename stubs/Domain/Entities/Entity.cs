// Stand-in for Volo.Abp.Domain.Entities.Entity<TKey> of the unserved package Volo.Abp.Ddd.Domain.
namespace Volo.Abp.Domain.Entities
{
    /// <summary>
    /// An entity with a key named Id.
    /// </summary>
    public abstract class Entity<TKey>
    {
        public virtual TKey Id { get; protected set; }

        protected Entity()
        {
        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}
