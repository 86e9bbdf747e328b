/*
 * Adds an async fetch by long id and a dropdown list for one language id to the Month repository.
 */
using DordeNo;
using DordeNo.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALLETIXContracts
{
    public interface IMonthRepository : IRepository<Month>
    {
        Task<Month> GetMonthById(long id);
        Task<List<MonthDropdown>> GetMonthDropdown(int LanguageId);
    }
}
