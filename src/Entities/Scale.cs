/*
 * Row shape for one scheduled assignment on a date. It links an employee, a scale service, a
 * schedule and a user.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;
using track.domain.Constants;

namespace track.domain.Entities
{
    [TableName("Scale")]
    public class ScaleDto
    {
        [Key]
        public Guid IdScale { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.Empty;
        /// <summary>
        /// The underscore spelling matches the key on ScaleServiceDto, not the IdScalesServices
        /// spelling used in ScaleServiceRuleDto.
        /// </summary>
        public Guid Id_ScalesServices { get; set; } = Guid.Empty;
        public Guid IdSchedules { get; set; } = Guid.Empty;
        public DateTime Date { get; set; } = global::track.domain.Constants.AppConstants.GetMinimunDate();
        public Guid IdUsers { get; set; } = Guid.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
