/*
 * Audit record for the SystemAudit table stating who acted (IdUsers), what kind of event it was
 * (IdSystemAuditType, the same name as SystemAuditTypeDto's key), which App and when. The
 * description is held in four language columns.
 */
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("SystemAudit")]
    public class SystemAuditDto
    {
        [Key]
        public Guid IdSystemAudit { get; set; } = Guid.NewGuid();
        public Guid IdUsers { get; set; } = Guid.Empty;
        public Guid IdSystemAuditType { get; set; } = Guid.Empty;
        public string App { get; set; } = "";
        /// <summary>
        /// Date is the audited moment and is separate from CreatedAt, which is stamped when the
        /// object is constructed.
        /// </summary>
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public string DescriptionPT { get; set; } = "";
        public string DescriptionEN { get; set; } = "";
        public string DescriptionFR { get; set; } = "";
        public string DescriptionES { get; set; } = "";

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        /// <summary>
        /// The By columns default to Guid.Empty, so an untouched record names no user.
        /// </summary>
        public Guid CreatedBy { get; set; } = Guid.Empty;
        public Guid UpdatedBy { get; set; } = Guid.Empty;
        public DateTime? UpdatedAt { get; set; } = null;
        public Guid DeletedBy { get; set; } = Guid.Empty;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
