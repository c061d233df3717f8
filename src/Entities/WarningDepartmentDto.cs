/*
 * Links one warning to one department through a row with its own key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("WarningsDepartments")]
    public class WarningDepartmentDto
    {
        [Key]
        public Guid IdWarningDepartment { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both link ids start as random Guids rather than Guid.Empty, so they match no existing
        /// department or warning until they are set.
        /// </summary>
        public Guid IdDepartment { get; set; } = Guid.NewGuid();
        public Guid IdWarnings { get; set; } = Guid.NewGuid();
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
