/*
 * Adds a synchronous fetch by id and an async list of MasjidVM view models to the Masjid
 * repository.
 */
using DordeNo;
using DordeNo.Models.Response;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IMasjidRepository : IRepository<Masjid>
    {
        Masjid GetMasjidById(int id);
        Task<List<MasjidVM>> GetMasjidVM();
    }
}
