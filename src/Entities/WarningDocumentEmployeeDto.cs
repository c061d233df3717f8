/*
 * Records whether one employee downloaded and read one warning document.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("WarningsDocumentsEmployees")]
    public class WarningDocumentEmployeeDto
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        public Guid IdWarningsDocuments { get; set; } = Guid.Empty;
        public Guid IdEmployees { get; set; } = Guid.Empty;
        /// <summary>
        /// Download pairs with DateDownload and Readed pairs with DateReaded; both dates start at
        /// AppConstants' minimum date.
        /// </summary>
        public bool Download { get; set; }
        public bool Readed { get; set; }
        public DateTime DateDownload { get; set; } = AppConstants.GetMinimunDate();
        public DateTime DateReaded { get; set; } = AppConstants.GetMinimunDate();
        /// <summary>
        /// CreatedAt is stamped with local time when the object is built, not when it is saved.
        /// </summary>
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
