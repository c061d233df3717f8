using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities;

/// <summary>
/// Class VisitorAssociation.
/// </summary>
[TableName("VisitorsAssociations")]
public class VisitorAssociationRelationDto
{
    /// <summary>
    /// Gets or sets the id visitors associations.
    /// </summary>
    /// <value>The id visitors associations.</value>
    [Key]
    public Guid IdVisitorsAssociations { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Gets or sets the id visitors master.
    /// </summary>
    /// <value>The id visitors master.</value>
    public Guid IdVisitorsMaster { get; set; } = Guid.Empty;

    /// <summary>
    /// Gets or sets the id visitors under.
    /// </summary>
    /// <value>The id visitors under.</value>
    public Guid IdVisitorsUnder { get; set; } = Guid.Empty;

    /// <summary>
    /// Gets or sets the created at.
    /// </summary>
    /// <value>The created at.</value>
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
