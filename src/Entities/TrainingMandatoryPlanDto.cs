/*
 * Settings for a mandatory training plan: the minutes required, how many months a completion stays
 * valid (default 12) and how many days ahead to alert (default 30). It also has an optional single
 * IdTrainingCourse, separate from the many-course links in TrainingMandatoryPlanCourseDto.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("TrainingMandatoryPlan")]
public class TrainingMandatoryPlanDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTrainingMandatoryPlan { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public string Area { get; set; } = string.Empty;
    public Guid? IdTrainingCourse { get; set; }
    public int RequiredMinutes { get; set; }
    public int ValidityMonths { get; set; } = 12;
    public int AlertDaysBefore { get; set; } = 30;
    public bool IsActive { get; set; } = true;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
