/*
 * Row shape for a recruitment vacancy. It holds a job title, optional links to a department, city,
 * contract, career function and scorecard template, free-text company and salary details, and
 * enum-typed work model and status.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;
using track.domain.Enums;

namespace track.domain.Entities
{
    [TableName("RecruitmentVacancy")]
    public class RecruitmentVacancyDto
    {
		[Key]
		public Guid IdRecruitmentVacancy { get; set; } = Guid.NewGuid();
		public Guid? IdDepartment { get; set; }
		public Guid? IdCity { get; set; }
		public Guid? IdContract { get; set; }
		public string JobTitle { get; set; } = string.Empty;
		/// <summary>
		/// default gives the enum's zero value, and Status below starts the same way.
		/// </summary>
		public RecruitmentVacancyWorkModel WorkModel { get; set; } = default;
		public Guid? IdCareerFunction { get; set; }
		public string? CompanyContext { get; set; }
		public string? CompanyDescription { get; set; }
		public string? SalaryRange { get; set; }
		public string? Tone { get; set; }
		/// <summary>
		/// Culture tag for the vacancy text; a new vacancy starts as pt-PT.
		/// </summary>
		public string Language { get; set; } = "pt-PT";
		public RecruitmentVacancyStatus Status { get; set; } = default;
		/// <summary>
		/// Nullable, so a vacancy can exist without a scorecard template.
		/// </summary>
		public Guid? IdRecruitmentScorecardTemplate { get; set; }
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
