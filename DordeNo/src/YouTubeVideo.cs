/*
 * Stores a video's date, type, title, description, link, thumbnail and number, with active and
 * deleted flags, linked to a Language.
 */
namespace DordeNo
{
    using System;
    
    public partial class YouTubeVideo
    {
        public int VideoId { get; set; }
        public Nullable<System.DateTime> VideoDate { get; set; }
        public Nullable<int> VideoType { get; set; }
        public string VideoTitle { get; set; }
        public string VideoDescription { get; set; }
        public string VideoLink { get; set; }
        public Nullable<int> IsActive { get; set; }
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<int> LanguageId { get; set; }
        public string VideoThumbnail { get; set; }
        /// <summary>
        /// VideoNumber is nullable here but a plain int on dtoYouTubeVideo and YouTubeVideoVM.
        /// </summary>
        public Nullable<int> VideoNumber { get; set; }
    
        public virtual Language Language { get; set; }
    }
}
