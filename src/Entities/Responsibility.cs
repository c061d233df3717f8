/*
 * Catalogue row for a named responsibility, active by default, which
 * RecruitmentVacancyResponsibilityDto rows refer to through IdResponsibility.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("Responsibility")]
    public class ResponsibilityDto
    {
		[Key]
		public Guid IdResponsibility { get; set; } = Guid.NewGuid();
		public string Name { get; set; } = string.Empty;
		public bool IsActive { get; set; } = true;
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
