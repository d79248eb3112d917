/*
 * Abstract base for stored entities, each identified by an integer Id.
 */
namespace Dordenor.Common.Data.Contracts.Storage
{
    public abstract class Entity
    {
        protected Entity()
        {
        }

        public virtual int Id { get; set; }
    }
}
