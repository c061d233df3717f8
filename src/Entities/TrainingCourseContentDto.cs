/*
 * One content item of a training course for the TrainingCourseContent table, tied to a course by
 * IdTrainingCourse. It has a Title, an enum material type and content kind, Url and file fields
 * side by side, and a SortOrder.
 */
using System;
using track.domain.Attributes;
using track.domain.Enums;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TrainingCourseContent")]
    public class TrainingCourseContentDto
    {
        [Key]
        public Guid IdTrainingCourseContent { get; set; } = Guid.NewGuid();
        public Guid IdTrainingCourse { get; set; }

        public string Title { get; set; } = string.Empty;
        /// <summary>
        /// A new item defaults to Document material with the Url content kind.
        /// </summary>
        public TrainingMaterialType MaterialType { get; set; } = TrainingMaterialType.Document;
        public TrainingContentKind ContentKind { get; set; } = TrainingContentKind.Url;

        public string FileName { get; set; } = string.Empty;
        public string Url { get; set; } = string.Empty;
        public string MimeType { get; set; } = string.Empty;
        /// <summary>
        /// Array.Empty returns a shared zero-length array, so a new item has no bytes and SizeBytes
        /// stays null. Nothing here keeps SizeBytes equal to the array length.
        /// </summary>
        public byte[] FileBytes { get; set; } = Array.Empty<byte>();
        public long? SizeBytes { get; set; }

        public int SortOrder { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
