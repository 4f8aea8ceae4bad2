/*
 * Wraps the API user model to add Display attributes that label grid columns, and exposes the
 * inherited FullName through a read-only property.
 */
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.Users
{
    public class UserGridModel : API.Models.Users.User
    {

        [Display(Name = "ID")]
        public override int ID { get; set; }


        /// <summary>
        /// Getter-only, so mappers cannot assign it; the value always comes from the base FullName.
        /// </summary>
        [Display(Name = "Jméno")]
        public string FullNameStr => FullName;


        [Display(Name = "Pracovník")]
        public override bool Pracovnik { get; set; }

        [Display(Name = "Email")]
        public override string Email { get; set; }

        [Display(Name = "Telefon")]
        public override string Telefon { get; set; }
    }
}
