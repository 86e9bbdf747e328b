/*
 * Ties IPrayerTimeTableRepository to the generic Repository base over the given ALLETIXEntities
 * context and adds no members.
 */
using ALLETIXContracts;
using DordeNo;

namespace MelmeLin
{
    public class PrayerTimeTableRepository : Repository<PrayerTimeTable>, IPrayerTimeTableRepository
    {
        public PrayerTimeTableRepository(ALLETIXEntities context) : base(context)
        {
        }
    }
}
