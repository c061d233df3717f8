/*
 * Link row between a vacancy and a skill, where IsRequired marks whether the skill is mandatory
 * for that vacancy.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("RecruitmentVacancySkill")]
    public class RecruitmentVacancySkillDto
    {
		[Key]
		public Guid IdRecruitmentVacancySkill { get; set; } = Guid.NewGuid();
		public Guid IdRecruitmentVacancy { get; set; }
		public Guid IdSkill { get; set; }
		/// <summary>
		/// New links are required unless this is set to false.
		/// </summary>
		public bool IsRequired { get; set; } = true;
		public DateTime? CreatedAt { get; set; } = DateTime.Now;
		public DateTime? UpdatedAt { get; set; }
		public DateTime? DeletedAt { get; set; }
	}
}
