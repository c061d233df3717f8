/*
 * Holds two record shapes for training. TrainingCourseDto describes a reusable course with a
 * delivery type, a mandatory flag and a default duration. TrainingDto records one training entry
 * for an employee, and its nullable IdTrainingCourse can link it to a course. Both types are plain
 * property bags with no behaviour. Each key is marked with the DataAnnotations Key attribute and
 * gets a fresh Guid when the object is constructed, so every new instance already has an
 * identifier.
 */
using track.domain.Attributes;

namespace track.domain.Entities;

[TableName("TrainingCourse")]
public class TrainingCourseDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTrainingCourse { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string Area { get; set; } = string.Empty;
    public string ReferencePeriod { get; set; } = string.Empty;
    public string Initiative { get; set; } = string.Empty;
    public string Schedule { get; set; } = string.Empty;
    public string Entity { get; set; } = string.Empty;
    public string EntityName { get; set; } = string.Empty;
    public string Certified { get; set; } = string.Empty;
    public string Theme { get; set; } = string.Empty;
    public string ValueTraining { get; set; } = string.Empty;
    public track.domain.Enums.TrainingDeliveryType DeliveryType { get; set; }

    public bool IsMandatory { get; set; }
    /// <summary>
    /// Duration is kept in minutes here, while TrainingDto keeps NumberOfHours, so the units differ
    /// between the two types.
    /// </summary>
    public int DefaultMinutes { get; set; }

    public bool IsActive { get; set; } = true;
    /// <summary>
    /// The default is local DateTime.Now taken at construction, not UTC.
    /// </summary>
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
}

[TableName("Training")]
public class TrainingDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdTraining { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to a new random Guid rather than Guid.Empty, so you cannot tell an unassigned
    /// employee by comparing with Guid.Empty.
    /// </summary>
    public Guid IdEmployee { get; set; } = Guid.NewGuid();
    public string Area { get; set; } = string.Empty;
    public string Initiative { get; set; } = string.Empty;
    public string Schedule { get; set; } = string.Empty;
    public string Entity { get; set; } = string.Empty;
    public string Certified { get; set; } = string.Empty;
    public string Theme { get; set; } = string.Empty;
    public string EntityName { get; set; } = string.Empty;
    public string ValueTraining { get; set; } = string.Empty;
    public string ReferencePeriod { get; set; } = string.Empty;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }

    public DateTime? DateTraining { get; set; }
    /// <summary>
    /// A nullable link to TrainingCourseDto.IdTrainingCourse; null means no course is set for this
    /// entry.
    /// </summary>
    public Guid? IdTrainingCourse { get; set; }
    public int? NumberOfHours { get; set; }

    /// <summary>
    /// Presence and Efficiency are tri-state, so null (not recorded) is distinct from false.
    /// </summary>
    public bool? Presence { get; set; }
    public bool? Efficiency { get; set; }
}
