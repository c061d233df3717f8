/*
 * Holds a file attached to a warning: its name and whole content, linked through IdWarnings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("WarningsDocuments")]
    public class WarningDocumentDto
    {
        [Key]
        public Guid IdWarningsDocuments { get; set; } = Guid.NewGuid();
        public Guid IdWarnings { get; set; } = Guid.Empty;
        public string DocumentName { get; set; } = "";
        /// <summary>
        /// Starts as an empty array rather than null.
        /// </summary>
        public byte[] DocumentBytes { get; set; } = Array.Empty<byte>();
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        /// <summary>
        /// IsNew, IsDeleted and IsEdited are excluded from mapping, so they exist only on the
        /// object and are never saved.
        /// </summary>
        [NotMapped] 
        public bool IsNew { get; set; }
        [NotMapped]
        public bool IsDeleted { get; set; }
        [NotMapped]
        public bool IsEdited { get; set; }
    }
}
