/*
 * Video input matching YouTubeVideo. VideoDate stays nullable, while VideoType, VideoNumber,
 * LanguageId and the flags become plain ints that default to 0 when omitted.
 */
using System;

namespace DordeNo.Models.Request
{
    public class dtoYouTubeVideo
    {
        public int VideoId { get; set; }
        public Nullable<System.DateTime> VideoDate { get; set; }
        public int VideoType { get; set; }
        public string VideoTitle { get; set; }
        public string VideoDescription { get; set; }
        public string VideoLink { get; set; }
        public int IsActive { get; set; }
        public int IsDeleted { get; set; }
        public int LanguageId { get; set; }
        public int VideoNumber { get; set; }
        public string VideoThumbnail { get; set; }
    }
}
