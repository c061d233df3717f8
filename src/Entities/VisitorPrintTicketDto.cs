using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using track.domain.Constants;

namespace track.domain.Entities;

/// <summary>
/// Maps to the VisitorsPrintTickets table. DatePrint defaults to AppConstants.GetMinimunDate()
/// rather than the current time, so a DatePrint that was never set can be told apart from
/// CreatedAt, which takes DateTime.Now when the object is built. PaidAt and AmountPaid stay null
/// until assigned, and nothing here sets one when the other is set.
/// </summary>
[TableName("VisitorsPrintTickets")]
public class VisitorPrintTicketDto
{
    /// <summary>
    /// Gets or sets the id visitors print tickets.
    /// </summary>
    /// <value>The id visitors print tickets.</value>
    [Key]
    public Guid IdVisitorsPrintTickets { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Gets or sets the ticket number.
    /// </summary>
    /// <value>The ticket number.</value>
    public string TicketNumber { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the devices.
    /// </summary>
    /// <value>The devices.</value>
    public Guid IdDevices { get; set; } = Guid.Empty;

    /// <summary>
    /// Gets or sets the visitors.
    /// </summary>
    /// <value>The visitors.</value>
    public Guid IdVisitors { get; set; } = Guid.Empty;
    /// <summary>
    /// Gets or sets the date print.
    /// </summary>
    /// <value>The date print.</value>
    public DateTime DatePrint { get; set; } = AppConstants.GetMinimunDate();

    /// <summary>
    /// Gets or sets the created at.
    /// </summary>
    /// <value>The created at.</value>
    public DateTime? CreatedAt { get; set; } = DateTime.Now;

    /// <summary>
    /// Gets or sets the already enter flag.
    /// </summary>
    /// <value>The already enter flag.</value>
    public int AlreadyEnter { get; set; }

    /// <summary>
    /// Gets or sets the already exit flag.
    /// </summary>
    /// <value>The already exit flag.</value>
    public int AlreadyExit { get; set; }

    /// <summary>
    /// Gets or sets the paid at.
    /// </summary>
    /// <value>The paid at.</value>
    public DateTime? PaidAt { get; set; }

    /// <summary>
    /// Gets or sets the amount paid.
    /// </summary>
    /// <value>The amount paid.</value>
    public decimal? AmountPaid { get; set; }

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
