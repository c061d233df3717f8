using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities;

/// <summary>
/// Class VisitorAssociation.
/// </summary>
[TableName("VisitorAssociation")]
public class VisitorAssociationDto
{
    /// <summary>
    /// Gets or sets the id associations.
    /// </summary>
    /// <value>The id associations.</value>
    [Key]
    public Guid IdAssociations { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Gets or sets The master id.
    /// </summary>
    /// <value>The master id.</value>
    public int IdVisitorMaster { get; set; }

    /// <summary>
    /// Gets or sets the id under id.
    /// </summary>
    /// <value>The id under id.</value>
    public int IdAssociationVisitor { get; set; }

    /// <summary>
    /// Gets or sets the master card number.
    /// </summary>
    /// <value>The master card number.</value>
    public string MasterCardNumber { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the association card number.
    /// </summary>
    /// <value>The association card number.</value>
    public string AssociationCardNumber { get; set; } = string.Empty;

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
