/*
 * Exposes each database table as an Entity Framework DbSet and binds the context to a connection
 * string kept in configuration. Queries and saves go through an instance of this context. The
 * mapping comes from a database-first model, not from these classes, which is why building the
 * model in code is refused below.
 */
namespace DordeNo
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class ALLETIXEntities : DbContext
    {
        /// <summary>
        /// Uses the connection string named ALLETIXEntities from the application config. The
        /// context cannot reach the database if that entry is absent.
        /// </summary>
        public ALLETIXEntities()
            : base("name=ALLETIXEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls OnModelCreating only when it has to build the model from
            // code. Throwing here stops a context given a plain connection string from quietly
            // deriving a schema of its own.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Language> Languages { get; set; }
        public virtual DbSet<Masjid> Masjids { get; set; }
        public virtual DbSet<Month> Months { get; set; }
        public virtual DbSet<WeekDay> WeekDays { get; set; }
        public virtual DbSet<YouTubeVideo> YouTubeVideos { get; set; }
        public virtual DbSet<Inquiry> Inquiries { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<PrayerTimeTable> PrayerTimeTables { get; set; }
        public virtual DbSet<PrayerType> PrayerTypes { get; set; }
        public virtual DbSet<AboutMasjid> AboutMasjids { get; set; }
        public virtual DbSet<Day> Days { get; set; }
        public virtual DbSet<PrayerCalendar> PrayerCalendars { get; set; }
        public virtual DbSet<RamadanMonth> RamadanMonths { get; set; }
        public virtual DbSet<AdminConfig> AdminConfigs { get; set; }
    }
}
