/*
 * Link row between a vacancy and a benefit. It is keyed by its own Guid rather than by the pair,
 * so nothing in this class stops the same pair from being stored twice.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("RecruitmentVacancyBenefit")]
    public class RecruitmentVacancyBenefitDto
    {
		[Key]
		public Guid IdRecruitmentVacancyBenefit { get; set; } = Guid.NewGuid();
		public Guid IdRecruitmentVacancy { get; set; }
		public Guid IdBenefit { get; set; }
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
