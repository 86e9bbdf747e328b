/*
 * Repository contract for PrayerCalendar rows that uses only the generic Find, Update and Save.
 */
using DordeNo;

namespace ALLETIXContracts
{
    public interface IPrayerCalendarRepository : IRepository<PrayerCalendar>
    {
    }
}
