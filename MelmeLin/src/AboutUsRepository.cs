/*
 * Reads about-us rows from the ALLETIXEntities context given to the constructor, either one
 * untracked entity by id or every row as an AboutMasjidVM item with the highest id first.
 */
using ALLETIXContracts;
using DordeNo;
using DordeNo.Models.Response;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace MelmeLin
{
    public class AboutUsRepository : Repository<AboutMasjid>, IAboutUsRepository
    {
        ALLETIXEntities _context;

        public AboutUsRepository(ALLETIXEntities context)
            : base(context)
        {
            _context = context;
        }

        public AboutMasjid GetAboutUsById(int id)
        {
            // Yields null when no row matches. The entity is untracked, so this context does not
            // save edits made to it.
            return _context.AboutMasjids.Where(c => c.AboutUsId == id).AsNoTracking().FirstOrDefault();
        }

        public async Task<List<AboutMasjidVM>> GetAboutUsVM()
        {
            // Task.Run only returns the set without running it. The SQL runs at the first ToList,
            // and the descending sort then happens in memory.
            return (await Task.Run(() => _context.AboutMasjids))
                                               .Select(p => new AboutMasjidVM
                                               {
                                                   AboutUsId = p.AboutUsId,
                                                   AboutUs = p.AboutUs
                                               }).ToList().OrderByDescending(c => c.AboutUsId).ToList();
        }
    }
}
