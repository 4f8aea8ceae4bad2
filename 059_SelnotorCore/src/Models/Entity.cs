/*
 * Base entity whose equality depends on ID and exact runtime type, so instances of two different
 * subclasses with the same ID are unequal.
 */
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Models
{

    public class Entity : IEntity
    {
        public virtual int ID { get; set; }

        public override bool Equals(object obj)
        {
            return obj is Entity entity &&
                   ID == entity.ID &&
                   obj.GetType().Equals(GetType());
        }

        public override int GetHashCode()
        {
            // The hash combines the same two values that Equals compares, so equal entities hash
            // alike.
            int hashCode = 1213502048;
            hashCode = hashCode + ID.GetHashCode();
            hashCode = hashCode + GetType().GetHashCode();
            return hashCode;
        }
    }
}
