/*
 * Holds one video's metadata; the published and updated times are DateTime values, but view count,
 * rating and star count are strings, so they need parsing before any numeric use.
 */
using System;


namespace DomainGenie.Models
{
    public class Video
    {
		public string Title { get; set; }
		public System.DateTime Published { get; set; }
		public System.DateTime Updated { get; set; }
        public string VideoUrl { get; set; }
        public string VideoId { get; set; }
		public string Author { get; set; }
        public string ThumbnailUrl { get; set; }
		public string Description { get; set; }
		public string ViewCount { get; set; }
        public string AverageRating { get; set; }
        public string StarCount { get; set; }
	}
}
