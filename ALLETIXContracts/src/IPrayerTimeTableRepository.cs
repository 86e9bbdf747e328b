/*
 * Repository contract for PrayerTimeTable rows that uses only the generic Find, Update and Save.
 */
using DordeNo;

namespace ALLETIXContracts
{
    public interface IPrayerTimeTableRepository : IRepository<PrayerTimeTable>
    {
    }
}
