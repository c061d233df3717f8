/*
 * Maps one row of MailBox: a message tied to an employee and to a superior employee, with a
 * free-text type, an occurrence date, and a read marker.
 */
using FastDeepCloner;
using track.domain.Attributes;
using track.domain.Constants;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MailBox")]
    public class MailBoxDto
    {
        public MailBoxDto()
        {

        }

        [Key]
        public Guid IdMailBox { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public Guid IdEmployeesSuperior { get; set; } = Guid.Empty;
        public string TypeMailBox { get; set; } = "";
        /// <summary>
        /// Starts at whatever AppConstants.GetMinimunDate() returns, evaluated once per instance.
        /// </summary>
        public DateTime OccurrenceDate { get; set; } = AppConstants.GetMinimunDate();
        public string Message { get; set; } = "";
        /// <summary>
        /// An int rather than a bool, starting at 0; this class gives its values no meaning.
        /// </summary>
        public int Readed { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
