/*
 * Row shape for a recruitment scorecard template, with a name, an optional description, an active
 * flag and a score range.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("RecruitmentScorecardTemplate")]
    public class RecruitmentScorecardTemplateDto
    {
		[Key]
		public Guid IdRecruitmentScorecardTemplate { get; set; } = Guid.NewGuid();
		public string Name { get; set; } = string.Empty;
		public string? Description { get; set; }
		/// <summary>
		/// New templates are active unless this is set to false.
		/// </summary>
		public bool IsActive { get; set; } = true;
		/// <summary>
		/// New templates start with a range of 1 to 5. Nothing in this class checks that MinScore
		/// stays below MaxScore.
		/// </summary>
		public decimal MinScore { get; set; } = 1;
		public decimal MaxScore { get; set; } = 5;
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
