/*
 * An entity that adds a Nazev value, while equality and hashing still use only ID and runtime
 * type.
 */
using Selnotor.Core.Models.Interfaces;


namespace Selnotor.Core.Models
{

    public class NamedEntity : Entity, INamedEntity
    {

        public NamedEntity()
        {
        }

        public NamedEntity(int ID, string nazev)
        {
            this.ID = ID;
            this.Nazev = nazev;
        }

        public virtual string Nazev { get; set; }

        /// <summary>
        /// Two objects with the same ID but different Nazev compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is NamedEntity entity &&
                   ID == entity.ID &&
                   obj.GetType().Equals(GetType());
        }

        public override int GetHashCode()
        {
            int hashCode = 1213502048;
            hashCode = hashCode + ID.GetHashCode();
            hashCode = hashCode + GetType().GetHashCode();
            return hashCode;
        }

        public override string ToString()
        {
            // Produces text such as "NamedEntity Foo (ID: 3)", using the runtime type's name for
            // subclasses.
            return $"{GetType().Name} {Nazev} (ID: {ID})";
        }

    }
}
