/*
 * Row shape for the ad content of one vacancy, linked by IdRecruitmentVacancy. It holds plain text
 * parts, and its list sections are stored as JSON strings.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("RecruitmentVacancyAd")]
    public class RecruitmentVacancyAdDto
    {
		[Key]
		public Guid IdRecruitmentVacancyAd { get; set; } = Guid.NewGuid();
		public Guid IdRecruitmentVacancy { get; set; }
		public string? ProfessionalTitle { get; set; }
		public string? Summary { get; set; }
		public string? PortalText { get; set; }
		/// <summary>
		/// This and the other *Json properties hold serialized JSON text as strings; this class
		/// neither parses nor validates them.
		/// </summary>
		public string? ResponsibilitiesJson { get; set; }
		public string? RequirementsJson { get; set; }
		public string? NiceToHaveJson { get; set; }
		public string? BenefitsJson { get; set; }
		public string? ScreeningQuestionsJson { get; set; }
		public string? AiRequestId { get; set; }
		/// <summary>
		/// Nullable and kept apart from CreatedAt, so a row can exist before any content is
		/// generated.
		/// </summary>
		public DateTime? GeneratedAt { get; set; }
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
