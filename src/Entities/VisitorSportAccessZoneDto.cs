using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Constants;

namespace track.domain.Entities;

/// <summary>
/// Class VisitorSportAccessZone.
/// </summary>
[TableName("VisitorsSportAccessZones")]
public class VisitorSportAccessZoneDto
{
    /// <summary>
    /// Gets or sets the id visitors sport access zones.
    /// </summary>
    /// <value>The id visitors sport access zones.</value>
    [Key]
    public Guid IdVisitorsSportAccessZones { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Gets or sets the visitors.
    /// </summary>
    /// <value>The visitors.</value>
    public Guid IdVisitors { get; set; } = Guid.Empty;

    /// <summary>
    /// Gets or sets the access zones.
    /// </summary>
    /// <value>The access zones.</value>
    public Guid IdAccessZones { get; set; } = Guid.Empty;

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    public Guid IdType { get; set; } = Guid.Empty;

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    public int Type { get; set; }

    /// <summary>
    /// Gets or sets the start date.
    /// </summary>
    /// <value>The start date.</value>
    public DateTime StartDate { get; set; } = AppConstants.GetMinimunDate();

    /// <summary>
    /// Gets or sets the end date.
    /// </summary>
    /// <value>The end date.</value>
    public DateTime EndDate { get; set; } = AppConstants.GetMinimunDate();

    /// <summary>
    /// Gets or sets the balance.
    /// </summary>
    /// <value>The balance.</value>
    public string Balance { get; set; } = "-999";

    /// <summary>
    /// Gets or sets the classes limit.
    /// </summary>
    /// <value>The classes limit.</value>
    public int ClassesLimit { get; set; }

    /// <summary>
    /// Gets or sets the daily entries size.
    /// </summary>
    /// <value>The daily entries.</value>
    public int DailyEntries { get; set; }

    /// <summary>
    /// Gets or sets the week entries size.
    /// </summary>
    /// <value>The week entries.</value>
    public int WeekEntries { get; set; }

    /// <summary>
    /// Gets or sets the month entries size.
    /// </summary>
    /// <value>The month entries.</value>
    public int MonthEntries { get; set; }

    /// <summary>
    /// Gets or sets the criado em.
    /// </summary>
    /// <value>The criado em.</value>
    public DateTime? CreatedAt { get; set; } = DateTime.Now;

    /// <summary>
    /// Gets or sets the updated at.
    /// </summary>
    /// <value>The updated at.</value>
    public DateTime? UpdatedAt { get; set; }

    /// <summary>
    /// Gets or sets the deleted at.
    /// </summary>
    /// <value>The deleted at.</value>
    public DateTime? DeletedAt { get; set; }
}
