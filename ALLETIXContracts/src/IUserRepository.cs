/*
 * Adds a synchronous lookup by integer id to the User repository.
 */
using DordeNo;

namespace ALLETIXContracts
{
    public interface IUserRepository : IRepository<User>
    {
        User GetUserById(int Id);
    }
}
