/*
 * Reads masjid records with IsDeleted 0 from the ALLETIXEntities context, either one untracked
 * Masjid by id or every such masjid copied into MasjidVM with the highest MasjidId first. The view
 * model carries the name, address, Eircode, bank and charity details, contact person, quote and
 * map field one to one.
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
    public class MasjidRepository : Repository<Masjid>, IMasjidRepository
    {
        ALLETIXEntities _context;

        public MasjidRepository(ALLETIXEntities context)
            : base(context)
        {
            _context = context;
        }

        public Masjid GetMasjidById(int id)
        {
            // Null is returned for an unknown id and also for a masjid whose IsDeleted is not 0,
            // so callers cannot tell the two cases apart.
            return _context.Masjids.Where(c => c.IsDeleted == 0 && c.MasjidId == id).AsNoTracking().FirstOrDefault();
        }

        public async Task<List<MasjidVM>> GetMasjidVM()
        {
            // Only the Where is built inside Task.Run. The query with the field projection runs at
            // the first ToList, and the rows are then sorted in memory. Because of the filter,
            // every MasjidVM gets IsDeleted 0 from the int cast.
            return (await Task.Run(() => _context.Masjids.Where(c => c.IsDeleted == 0)))
                                               .Select(p => new MasjidVM
                                               {
                                                   MasjidId = p.MasjidId,
                                                   MasjidAddress = p.MasjidAddress,
                                                   MasjidEircode = p.MasjidEircode,
                                                   MasjidName = p.MasjidName,
                                                   BankName = p.BankName,
                                                   BankAddress = p.BankAddress,
                                                   MasjidHandlingPerson = p.MasjidHandlingPerson,
                                                   MasjidHandlingContactNo = p.MasjidHandlingContactNo,
                                                   AccountTitle = p.AccountTitle,
                                                   RegisteredCharityNo = p.RegisteredCharityNo,
                                                   IBAN = p.IBAN,
                                                   BIC = p.BIC,
                                                   Quote = p.Quote,
                                                   GoogleMap = p.GoogleMap,
                                                   IsDeleted = (int)p.IsDeleted
                                               }).ToList().OrderByDescending(c => c.MasjidId).ToList();
        }
    }
}
