/*
 * Ties IPrayerCalendarRepository to the generic Repository base over the given context and adds no
 * members.
 */
using ALLETIXContracts;
using DordeNo;

namespace MelmeLin
{
    public class PrayerCalendarRepository : Repository<PrayerCalendar>, IPrayerCalendarRepository
    {
        public PrayerCalendarRepository(ALLETIXEntities context) : base(context)
        {
        }
    }
}
