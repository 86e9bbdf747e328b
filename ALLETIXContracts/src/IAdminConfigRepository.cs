/*
 * Adds a synchronous fetch by integer id and an async list of AdminConfigVM view models to the
 * generic AdminConfig repository.
 */
using DordeNo;
using DordeNo.Models.Response;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IAdminConfigRepository : IRepository<AdminConfig>
    {
        AdminConfig GetAdminConfigById(int id);
        Task<List<AdminConfigVM>> GetAdminConfigVM();
    }
}
