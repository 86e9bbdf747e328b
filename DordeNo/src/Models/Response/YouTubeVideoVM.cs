/*
 * Outgoing video with the same members as dtoYouTubeVideo. VideoDate stays nullable while the
 * other numbers are plain ints, so null columns on YouTubeVideo need a fallback when copied.
 */
using System;

namespace DordeNo.Models.Response
{
    public class YouTubeVideoVM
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
