/*
 * Row shape for one weighted criterion in a recruitment scorecard template. It points to its
 * template through IdRecruitmentScorecardTemplate, and SortOrder gives its position.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("RecruitmentScorecardCriterion")]
    public class RecruitmentScorecardCriterionDto
    {
		[Key]
		public Guid IdRecruitmentScorecardCriterion { get; set; } = Guid.NewGuid();
		/// <summary>
		/// Not nullable and has no initializer, so it stays Guid.Empty until it is assigned.
		/// </summary>
		public Guid IdRecruitmentScorecardTemplate { get; set; }
		public string Name { get; set; } = string.Empty;
		/// <summary>
		/// Starts at 1 rather than 0.
		/// </summary>
		public decimal Weight { get; set; } = 1;
		public int SortOrder { get; set; }
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
