/*
 * Request row for the TrackingRequests table recording a TypeOfTracking text, a general Guid, the
 * employee concerned and the employee who asked. It also holds approval or rejection details and
 * deletion details, each with its own date.
 */
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TrackingRequests")]
    public class TrackingRequestDto
    {
        [Key]
        public Guid IdTrackingRequests { get; set; } = Guid.NewGuid();
        public string TypeOfTracking { get; set; } = "";
        public Guid IdGeneral { get; set; } = Guid.Empty;
        public Guid IdEmployeesRequest { get; set; } = Guid.Empty;
        public Guid IdEmployeesWhoMadeTheRequest { get; set; } = Guid.Empty;
        public DateTime DateRequest { get; set; } = AppConstants.GetMinimunDate();

        /// <summary>
        /// The outcome, the acting employee id and the deleted marker are all strings rather than
        /// Guid or bool, and all start empty. Their matching dates start at the AppConstants
        /// minimum date.
        /// </summary>
        public string ApprovedRejected { get; set; } = "";
        public string IdEmployeesApprovedRejected { get; set; } = "";
        public DateTime DateApprovedRejected { get; set; } = AppConstants.GetMinimunDate();

        public string Deleted { get; set; } = "";
        public string IdEmployeesDeleted { get; set; } = "";
        public DateTime DateDeleted { get; set; } = AppConstants.GetMinimunDate();

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
