/*
 * Row shape recording one publication of a vacancy on a platform named by PlatformCode. It holds a
 * status, the resulting URL, the publish time and the last error text.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;
using track.domain.Enums;

namespace track.domain.Entities
{
    [TableName("RecruitmentVacancyPublication")]
    public class RecruitmentVacancyPublicationDto
    {
		[Key]
		public Guid IdRecruitmentVacancyPublication { get; set; } = Guid.NewGuid();
		public Guid IdRecruitmentVacancy { get; set; }
		public string PlatformCode { get; set; } = string.Empty;
		/// <summary>
		/// Starts at the enum's zero value, while ExternalUrl, PublishedAt and LastError stay null
		/// until they are set.
		/// </summary>
		public RecruitmentPublicationStatus Status { get; set; } = default;
		public string? ExternalUrl { get; set; }
		public DateTime? PublishedAt { get; set; }
		public string? LastError { get; set; }
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
