/*
 * Holds a user's name parts, titles and contacts, and builds display strings from them. Name joins
 * given name and surname, FullName wraps that in the optional titles, and ToString returns Name.
 */
using Selnotor.Users.API.Models.Interfaces;

namespace Selnotor.Users.API.Models
{
    public class UserInfoBase : IUserInfoBase
    {
        public virtual string Jmeno { get; set; }

        public virtual string Prijmeni { get; set; }

        public virtual string TitulyPredJmenem { get; set; } = string.Empty;
        
        public virtual string TitulyZaJmenem { get; set; } = string.Empty;

        public virtual string Email { get; set; }

        public virtual string Telefon { get; set; }

        public virtual string Name => $"{Jmeno} {Prijmeni}";

        /// <summary>
        /// Titles "Ing." before and "Ph.D." after give "Ing. Anna Kral, Ph.D.". A null, empty or
        /// whitespace-only title adds nothing, not even a separator.
        /// </summary>
        public virtual string FullName => $"{GetTitulyPredJmenemStr()}{Jmeno} {Prijmeni}{GetTitulyZaJmenemStr()}";

        protected virtual string GetTitulyPredJmenemStr()
        {
            if (string.IsNullOrWhiteSpace(TitulyPredJmenem))
            {
                return string.Empty;
            }
            return TitulyPredJmenem + " ";
        }
        
        protected virtual string GetTitulyZaJmenemStr()
        {
            if (string.IsNullOrWhiteSpace(TitulyZaJmenem))
            {
                return string.Empty;
            }
            return ", " + TitulyZaJmenem;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
