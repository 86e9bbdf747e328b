/*
 * Reads admin configuration rows from the ALLETIXEntities context, either one untracked
 * AdminConfig by id or all rows as AdminConfigVM items ordered by descending ConfigId. The list
 * method turns every nullable setting column into a plain number so callers never see nulls.
 */
using ALLETIXContracts;
using DordeNo;
using DordeNo.Models.Response;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace MelmeLin
{
    public class AdminConfigRepository : Repository<AdminConfig>, IAdminConfigRepository
    {
        ALLETIXEntities _context;

        public AdminConfigRepository(ALLETIXEntities context)
            : base(context)
        {
            _context = context;
        }

        public AdminConfig GetAdminConfigById(int id)
        {
            // Null when no ConfigId matches. AsNoTracking means this context does not track or
            // save edits to the result.
            return _context.AdminConfigs.Where(c => c.ConfigId == id).AsNoTracking().FirstOrDefault();
        }

        public async Task<List<AdminConfigVM>> GetAdminConfigVM()
        {
            // The set comes back from Task.Run unexecuted. The projection runs as one query at the
            // first ToList, and the ordering by ConfigId happens afterwards in memory. Each null
            // setting becomes 0, so a row with TopFlash null and AddInfo1 3 gives TopFlash 0 and
            // AddInfo1 3, and a stored 0 looks the same as a null.
            return (await Task.Run(() => _context.AdminConfigs))
                                               .Select(p => new AdminConfigVM
                                               {
                                                   ConfigId = p.ConfigId,
                                                   TopFlash = p.TopFlash == null ? 0 : p.TopFlash.Value,
                                                   AdminMessageImage = p.AdminMessageImage == null ? 0 : p.AdminMessageImage.Value,
                                                   AdminMessageVideo = p.AdminMessageVideo == null ? 0 : p.AdminMessageVideo.Value,
                                                   AddInfo1 = p.AddInfo1 == null ? 0 : p.AddInfo1.Value,
                                                   AddInfo2 = p.AddInfo2 == null ? 0 : p.AddInfo2.Value,
                                                   AddInfo3 = p.AddInfo3 == null ? 0 : p.AddInfo3.Value,
                                                   AddInfo4 = p.AddInfo4 == null ? 0 : p.AddInfo4.Value
                                               }).ToList().OrderByDescending(c => c.ConfigId).ToList();
        }
    }
}
