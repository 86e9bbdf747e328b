/*
 * Reads week-day rows with IsDeleted 0, either one untracked day by id, whose whole query runs on
 * a pool thread through Task.Run, or one language's days as WeekDayDropdown id and name pairs.
 */
using ALLETIXContracts;
using DordeNo;
using DordeNo.Models;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace MelmeLin
{
    public class DayRepository : Repository<WeekDay>, IDayRepository
    {
        ALLETIXEntities _context;

        public DayRepository(ALLETIXEntities context)
            : base(context)
        {
            _context = context;
        }

        public async Task<WeekDay> GetDayById(long id)
        {
            return await Task.Run(() => _context.WeekDays.Where(c => c.IsDeleted == 0 && c.DayId == id).AsNoTracking().FirstOrDefault());
        }

        public async Task<List<WeekDayDropdown>> GetDayDropdown(int LanguageId)
        {
            // The second OrderBy replaces the first, so rows sort by DayNo alone. Nothing is lost,
            // because the filter already fixes LanguageId. Sorting runs in SQL, and the projection
            // with DayId.ToString runs in memory after AsEnumerable.
            return (await Task.Run(() => _context.WeekDays.Where(c => c.IsDeleted == 0 && c.LanguageId == LanguageId).AsNoTracking()))
                                               .OrderBy(c => c.LanguageId).OrderBy(c => c.DayNo).AsEnumerable()
                                               .Select(p => new WeekDayDropdown
                                               {
                                                   DayId = p.DayId.ToString(),
                                                   DayName = p.DayName
                                               }).ToList();
        }
    }
}
