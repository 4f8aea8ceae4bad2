/*
 * Declares asynchronous user administration. Insert yields an integer, while Update, Delete,
 * Disable and Enable each act on the user chosen by its ID.
 */
using System.Threading.Tasks;
using Selnotor.Users.API.Models;

namespace Selnotor.Users.API.Services
{
    public interface IUserAdministrationServiceBase<TUserInsertDTO, TUserUpdateDTO>
        where TUserInsertDTO : UserInsertBaseDTO
        where TUserUpdateDTO : UserUpdateBaseDTO
    {
        Task<int> Insert(TUserInsertDTO data);

        Task Update(int ID, TUserUpdateDTO data);
        
        Task Delete(int ID);

        Task Disable(int ID);

        Task Enable(int ID);
    }
}
