/*
 * Extends the shared user fields with an integer ID and a Disabled flag, typed as IEntity and
 * ISoftDeletable.
 */
using Selnotor.Core;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Users.API.Models
{
    public class UserBase : UserInfoBase, IEntity, ISoftDeletable
    {
        public virtual int ID { get; set; }
        
        public virtual bool Disabled { get; set; }
    }
}
