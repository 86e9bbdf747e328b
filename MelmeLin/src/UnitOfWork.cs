/*
 * Groups repositories that all share one ALLETIXEntities context, so changes staged through any of
 * them are saved together. The constructor stores the context and builds every repository on it.
 * Callers then read or stage changes through the repository properties, call Complete to write
 * them in a single SaveChangesAsync call, and call Dispose when done.
 */
using ALLETIXContracts;
using DordeNo;
using System;
using System.Threading.Tasks;

namespace MelmeLin
{
    public class UnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// Shared by every repository this class creates; this class also disposes it.
        /// </summary>
        private readonly ALLETIXEntities _context;
        public IDayRepository WeekDayMaster { get; private set; }
        public IMonthRepository MonthMaster { get; private set; }
        public IInquiryRepository InquiryMaster { get; private set; }
        public IUserRepository UserMaster { get; private set; }
        public IPrayerTimeTableRepository PrayerTimeTableMaster { get; private set; }
        public IMasjidRepository MasjidMaster { get; private set; }

        public IYouTubeVideoRepository YouTubeVideoMaster { get; private set; }

        public IAboutUsRepository AboutUsMaster { get; private set; }

        public IPrayerCalendarRepository PrayerCalendarMaster { get; private set; }

        public IRamadanRepository RamadanMaster { get; private set; }

        public IAdminConfigRepository AdminConfigMaster { get; private set; }

        public UnitOfWork(ALLETIXEntities context)
        {
            _context = context;

            // Each repository receives the same context instance, so they all share one change
            // tracker and Complete saves their pending changes together.
            if (AdminConfigMaster == null)
                AdminConfigMaster = new AdminConfigRepository(_context);

            if (RamadanMaster == null)
                RamadanMaster = new RamadanRepository(_context);

            if (PrayerCalendarMaster == null)
                PrayerCalendarMaster = new PrayerCalendarRepository(_context);

            if (WeekDayMaster == null)
                WeekDayMaster = new DayRepository(_context);

            if (MonthMaster== null)
                MonthMaster = new MonthRepository(_context);

            if (InquiryMaster == null)
                InquiryMaster = new InquiryRepository(_context);

            if (UserMaster == null)
                UserMaster = new UserRepository(_context);

            if (PrayerTimeTableMaster == null)
                PrayerTimeTableMaster = new PrayerTimeTableRepository(_context);

            if (MasjidMaster == null)
                MasjidMaster = new MasjidRepository(_context);

            if (YouTubeVideoMaster == null)
                YouTubeVideoMaster = new YouTubeVideoRepository(_context);

            if (AboutUsMaster == null)
                AboutUsMaster = new AboutUsRepository(_context);
        }

        /// <summary>
        /// The result is the count of entity entries written. For example, adding two users and
        /// editing one video before calling this returns 3.
        /// </summary>
        public async Task<int> Complete()
        {
            return await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Disposes the shared context, so none of the repository properties can be used
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            _context.Dispose();
        }
    }
}
