/*
 * Adds an async fetch by long id and a dropdown list for a given language id to the WeekDay
 * repository.
 */
using DordeNo;
using DordeNo.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IDayRepository : IRepository<WeekDay>
    {
        Task<WeekDay> GetDayById(long id);
        Task<List<WeekDayDropdown>> GetDayDropdown(int LanguageId);
    }
}
