/*
 * Join row linking a mandatory plan to a course through IdTrainingMandatoryPlan and
 * IdTrainingCourse, so one plan can list many courses. Both foreign keys default to Guid.Empty
 * until they are assigned.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("TrainingMandatoryPlanCourse")]
public class TrainingMandatoryPlanCourseDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTrainingMandatoryPlanCourse { get; set; } = Guid.NewGuid();
    public Guid IdTrainingMandatoryPlan { get; set; }
    public Guid IdTrainingCourse { get; set; }

    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
