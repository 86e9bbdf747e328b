/*
 * Adds a synchronous lookup by id and an async list of AboutMasjidVM view models to the generic
 * AboutMasjid repository.
 */
using DordeNo;
using DordeNo.Models.Response;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IAboutUsRepository : IRepository<AboutMasjid>
    {
        AboutMasjid GetAboutUsById(int id);
        Task<List<AboutMasjidVM>> GetAboutUsVM();
    }
}
