/*
 * A Firma plus the Logo bytes that the insert and update DTOs carry.
 */
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;
namespace IXNEDEX.Selnotor.API.Models.Firmy
{
    public class FirmaWithLogo : Firma
    {
        #region Properties
        public byte[] Logo { get; set; }
        #endregion
    }
}
