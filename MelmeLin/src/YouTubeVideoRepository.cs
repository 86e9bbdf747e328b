/*
 * Reads YouTube video rows that are not flagged as deleted. It can return one video by id with no
 * change tracking, or a list of active videos of one type. That list is mapped to view models and
 * ordered by VideoNumber.
 */
using ALLETIXContracts;
using DordeNo;
using DordeNo.Models.Response;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace MelmeLin
{
    public class YouTubeVideoRepository : Repository<YouTubeVideo>, IYouTubeVideoRepository
    {
        private ALLETIXEntities _context;

        public YouTubeVideoRepository(ALLETIXEntities context) :base(context)
        {
            _context = context;
        }

        public YouTubeVideo GetYouTubeVideoById(long id)
        {
            // With AsNoTracking the context does not track the returned entity, so edits to it are
            // not saved by Complete unless it is attached again. Returns null when nothing
            // matches.
            return _context.YouTubeVideos.Where(c => c.IsDeleted == 0 && c.VideoId == id).AsNoTracking().FirstOrDefault();
        }

        public async Task<List<YouTubeVideoVM>> GetYouTubeVideoVMList(int id)
        {
            // Only rows with IsDeleted 0 and IsActive 1 are read. Task.Run returns the query
            // without running it, so the database is read when the first ToList enumerates it.
            return (from p in await Task.Run(() => _context.YouTubeVideos.Where(c => c.IsDeleted == 0 && c.VideoType == id && c.IsActive == 1))

                         select new YouTubeVideoVM()
                         {
                             // The OrderBy runs in memory after the first ToList. For example,
                             // video numbers 3, 1, 2 come back in the order 1, 2, 3.
                             VideoId = p.VideoId,
                             VideoDate = p.VideoDate.Value,
                             VideoType = p.VideoType.Value,
                             IsActive = p.IsActive.Value,
                             IsDeleted = p.IsDeleted.Value,
                             LanguageId = p.LanguageId.Value,
                             VideoDescription = p.VideoDescription,
                             VideoLink = p.VideoLink,
                             VideoThumbnail = p.VideoThumbnail,
                             VideoTitle = p.VideoTitle,
                             VideoNumber = p.VideoNumber.Value
                         }).ToList().OrderBy(x=> x.VideoNumber).ToList();
        }
    }
}
