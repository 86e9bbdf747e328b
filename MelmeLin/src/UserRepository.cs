/*
 * Looks up one user by id, ignoring rows flagged as deleted.
 */
using ALLETIXContracts;
using DordeNo;
using DordeNo.Models.Response;
using System.Linq;

namespace MelmeLin
{
    public class UserRepository : Repository<User>, IUserRepository
    {
        private ALLETIXEntities _context;

        public UserRepository(ALLETIXEntities context) :base(context)
        {
            _context = context;
        }

        public User GetUserById(int Id)
        {
            // A row counts as live only when IsDeleted is 0. Returns null when no live user has
            // this id.
            return context.Users.Where(c => c.UserId == Id && c.IsDeleted == 0).FirstOrDefault();
        }
    }
}
