/*
 * Assigns a mandatory plan to one target. TargetType is an enum that says which kind of entity
 * TargetId refers to, so TargetId only has meaning when read together with TargetType.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("TrainingMandatoryPlanTarget")]
public class TrainingMandatoryPlanTargetDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTrainingMandatoryPlanTarget { get; set; } = Guid.NewGuid();
    public Guid IdTrainingMandatoryPlan { get; set; }
    public track.domain.Enums.TrainingMandatoryTargetType TargetType { get; set; }
    public Guid TargetId { get; set; }

    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}
