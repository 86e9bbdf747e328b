/*
 * Checks the MelmeLin repositories through a UnitOfWork over a fresh database. Each test inserts
 * its rows with Db.Add, which leaves the generated keys on the entity objects, and then queries
 * through a new context. The tests pin down which rows the custom queries leave out (deleted ones,
 * other languages, other types, inactive ones) and the order they return. The last test checks the
 * generic Find, Update, Save and Complete path.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DordeNo;
using MelmeLin;
using Xunit;

namespace ALLETIX.Tests
{
    public class RepositoryTests
    {
        public RepositoryTests()
        {
            Db.Fresh();
        }

        /// <summary>
        /// Each call makes a new context, so a second unit of work reads saved data instead of
        /// entities the first one has cached.
        /// </summary>
        static UnitOfWork Work()
        {
            return new UnitOfWork(new ALLETIXEntities());
        }

        [Fact]
        public async Task WeekDays()
        {
            var mon = new WeekDay { DayNo = 2, DayName = "Mon", IsDeleted = 0, LanguageId = 1 };
            var sun = new WeekDay { DayNo = 1, DayName = "Sun", IsDeleted = 0, LanguageId = 1 };
            var gone = new WeekDay { DayNo = 0, DayName = "Gone", IsDeleted = 1, LanguageId = 1 };
            // The rows go in out of DayNo order, and a language-2 row with DayNo 0 would sort
            // first if the language filter failed.
            Db.Add(mon, sun, gone, new WeekDay { DayNo = 0, DayName = "Lun", IsDeleted = 0, LanguageId = 2 });
            var work = Work();

            Assert.Equal("Mon", (await work.WeekDayMaster.GetDayById(mon.DayId)).DayName);
            // A deleted row is expected to come back as null, as if it did not exist.
            Assert.Null(await work.WeekDayMaster.GetDayById(gone.DayId));
            var dropdown = await work.WeekDayMaster.GetDayDropdown(1);
            // Expects Sun (DayNo 1) before Mon (DayNo 2), only for language 1, with the deleted
            // row left out.
            Assert.Equal(new[] { sun.DayId + " Sun", mon.DayId + " Mon" }, dropdown.Select(d => d.DayId + " " + d.DayName));
        }

        [Fact]
        public async Task Months()
        {
            var feb = new Month { MonthNo = 2, MonthName = "Feb", IsDeleted = 0, LanguageId = 1 };
            var jan = new Month { MonthNo = 1, MonthName = "Jan", IsDeleted = 0, LanguageId = 1 };
            var gone = new Month { MonthNo = 0, MonthName = "Gone", IsDeleted = 1, LanguageId = 1 };
            // Same setup as WeekDays: rows out of order, one deleted and one in another language.
            Db.Add(feb, jan, gone, new Month { MonthNo = 0, MonthName = "Janv", IsDeleted = 0, LanguageId = 2 });
            var work = Work();

            Assert.Equal("Feb", (await work.MonthMaster.GetMonthById(feb.MonthId)).MonthName);
            Assert.Null(await work.MonthMaster.GetMonthById(gone.MonthId));
            var dropdown = await work.MonthMaster.GetMonthDropdown(1);
            // Expects Jan before Feb, ordered by MonthNo, for language 1 only.
            Assert.Equal(new[] { jan.MonthId + " Jan", feb.MonthId + " Feb" }, dropdown.Select(m => m.MonthId + " " + m.MonthName));
        }

        [Fact]
        public async Task Inquiries()
        {
            var first = new Inquiry { Subject = "First", Email = "a@example.org", HasRead = 1, IsDeleted = 0 };
            var second = new Inquiry { Subject = "Second", Email = "b@example.org", HasRead = 0, IsDeleted = 0 };
            var gone = new Inquiry { Subject = "Gone", HasRead = 0, IsDeleted = 1 };
            // The rows get ids in insertion order, so First has the lowest id.
            Db.Add(first, second, gone);
            var work = Work();

            Assert.Equal("First", work.InquiryMaster.GetInquiryById(first.InquiryId).Subject);
            Assert.Null(work.InquiryMaster.GetInquiryById(gone.InquiryId));
            var list = await work.InquiryMaster.GetInquiryIndexVMList();
            // The test expects Second before First and the deleted inquiry left out; Email is
            // mapped to EmailAddress in the view model.
            Assert.Equal(new[] { "Second b@example.org 0", "First a@example.org 1" }, list.Select(i => i.Subject + " " + i.EmailAddress + " " + i.HasRead));
        }

        [Fact]
        public async Task MasjidDetails()
        {
            var masjid = new Masjid { MasjidName = "Central", IBAN = "IE00", IsDeleted = 0, LanguageId = 1 };
            var gone = new Masjid { MasjidName = "Gone", IsDeleted = 1 };
            Db.Add(masjid, gone);
            var work = Work();

            Assert.Equal("Central", work.MasjidMaster.GetMasjidById(masjid.MasjidId).MasjidName);
            Assert.Null(work.MasjidMaster.GetMasjidById(gone.MasjidId));
            // Assert.Single shows that the deleted masjid is left out and that the fresh database
            // has no other masjid.
            var vm = Assert.Single(await work.MasjidMaster.GetMasjidVM());
            Assert.Equal(new object[] { masjid.MasjidId, "Central", "IE00" }, new object[] { vm.MasjidId, vm.MasjidName, vm.IBAN });
        }

        [Fact]
        public void Users()
        {
            var user = new User { UserName = "admin", IsActive = true, IsDeleted = 0 };
            var gone = new User { UserName = "old", IsActive = false, IsDeleted = 1 };
            Db.Add(user, gone);
            var work = Work();

            Assert.Equal("admin", work.UserMaster.GetUserById(user.UserId).UserName);
            // The deleted user is expected to come back as null.
            Assert.Null(work.UserMaster.GetUserById(gone.UserId));
        }

        [Fact]
        public async Task Videos()
        {
            // Builds a video whose date, title and VideoNumber all follow number, so ordering by
            // either date or number gives the same sequence.
            Func<int, int, int, int, YouTubeVideo> video = (type, number, active, deleted) => new YouTubeVideo
            {
                VideoDate = new DateTime(2026, 1, number + 1), VideoType = type, VideoTitle = "V" + number,
                IsActive = active, IsDeleted = deleted, LanguageId = 1, VideoNumber = number
            };
            var later = video(1, 2, 1, 0);
            var gone = video(1, 0, 1, 1);
            // Rows here: type 1 numbers 2 and 1 active, type 1 number 3 inactive, type 1 number 0
            // deleted, and type 2 number 0.
            Db.Add(later, video(1, 1, 1, 0), video(1, 3, 0, 0), gone, video(2, 0, 1, 0));
            var work = Work();

            Assert.Equal("V2", work.YouTubeVideoMaster.GetYouTubeVideoById(later.VideoId).VideoTitle);
            Assert.Null(work.YouTubeVideoMaster.GetYouTubeVideoById(gone.VideoId));
            var list = await work.YouTubeVideoMaster.GetYouTubeVideoVMList(1);
            // With argument 1, only the active, not-deleted type-1 videos remain, V1 then V2; the
            // inactive V3, the deleted V0 and the type-2 video are left out.
            Assert.Equal(new[] { "V1", "V2" }, list.Select(v => v.VideoTitle));
        }

        [Fact]
        public async Task AboutUsList()
        {
            // Rows without a language become ids 2 and 3, after the seeded row 1.
            Db.Add(new AboutMasjid { AboutUs = "Second" }, new AboutMasjid { AboutUs = "Third" });

            var list = await Work().AboutUsMaster.GetAboutUsVM();

            // Expects descending id order, with the seeded row and the rows that have no language
            // included.
            Assert.Equal(new[] { "3 Third", "2 Second", "1 About the masjid" }, list.Select(a => a.AboutUsId + " " + a.AboutUs));
        }

        [Fact]
        public async Task AdminSettingsList()
        {
            // The seed row is id 1, so this row becomes id 2, with only AddInfo1 set.
            Db.Add(new AdminConfig { AddInfo1 = 1 });

            var vm = (await Work().AdminConfigMaster.GetAdminConfigVM()).First();

            // The newly added row comes first in the list, and its unset TopFlash reads as 0.
            Assert.Equal(new[] { 2, 0, 1 }, new[] { vm.ConfigId, vm.TopFlash, vm.AddInfo1 });
        }

        [Fact]
        public async Task FindUpdateSaveAndComplete()
        {
            var ramadan = new RamadanMonth { RamadanStartDay = 1, RamadanStartMonth = 3 };
            var calendar = new PrayerCalendar { FazarJamatTime = "05:00" };
            var time = new PrayerTimeTable { PrayerName = "Fajr" };
            Db.Add(ramadan, calendar, time);
            var work = Work();

            // Find runs the query straight away and returns tracked entities, so changing found is
            // seen by the context.
            var found = (await work.RamadanMaster.Find(r => r.RamadanId == ramadan.RamadanId)).Single();
            found.RamadanEndDay = 30;
            work.RamadanMaster.Update(found);
            // The repository's Save commits this change on its own, before Complete runs.
            await work.RamadanMaster.Save();
            (await work.PrayerCalendarMaster.Find(c => c.PrayerId == calendar.PrayerId)).Single().IshaJamatTime = "20:00";
            // The line above changes a tracked calendar without calling Update, which leaves it to
            // change tracking. This line passes a detached object that carries only the key and
            // PrayerName, and Modified then writes all its columns.
            work.PrayerTimeTableMaster.Update(new PrayerTimeTable { PrayerTimeId = time.PrayerTimeId, PrayerName = "Isha" });
            // Complete is expected to save the changes made through both repositories, because
            // they share the unit of work's context.
            await work.Complete();

            // A separate unit of work reads from the database, so the asserts prove that each
            // change was really saved.
            var check = Work();
            Assert.Equal(30, (await check.RamadanMaster.Find(r => r.RamadanId == ramadan.RamadanId)).Single().RamadanEndDay);
            Assert.Equal("20:00", (await check.PrayerCalendarMaster.Find(c => c.PrayerId == calendar.PrayerId)).Single().IshaJamatTime);
            Assert.Equal("Isha", (await check.PrayerTimeTableMaster.Find(t => t.PrayerTimeId == time.PrayerTimeId)).Single().PrayerName);
        }
    }
}
