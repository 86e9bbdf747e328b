/*
 * Reads month rows with IsDeleted 0, either one untracked month by id, whose whole query runs on a
 * pool thread through Task.Run, or one language's months as MonthDropdown id and name pairs.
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
    public class MonthRepository : Repository<Month>, IMonthRepository
    {
        ALLETIXEntities _context;

        public MonthRepository(ALLETIXEntities context)
            : base(context)
        {
            _context = context;
        }

        public async Task<Month> GetMonthById(long id)
        {
            return await Task.Run(() => _context.Months.Where(c => c.IsDeleted == 0 && c.MonthId == id).AsNoTracking().FirstOrDefault());
        }

        public async Task<List<MonthDropdown>> GetMonthDropdown(int LanguageId)
        {
            // Ordering by MonthNo replaces the LanguageId ordering, which the filter makes
            // constant anyway, and both run in SQL. After AsEnumerable, the projection with
            // MonthId.ToString runs in memory.
            return (await Task.Run(() => _context.Months.Where(c => c.IsDeleted == 0 && c.LanguageId == LanguageId).AsNoTracking()))
                                               .OrderBy(c => c.LanguageId).OrderBy(c => c.MonthNo).AsEnumerable()
                                               .Select(p => new MonthDropdown
                                               {
                                                   MonthId = p.MonthId.ToString(),
                                                   MonthName = p.MonthName
                                               }).ToList();
        }
    }
}
