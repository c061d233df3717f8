using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    /// <summary>
    /// Class VisitorPrintTicketLastNumber.
    /// </summary>
    [TableName("VisitorsPrintTicketsLastNumber")]
    public class VisitorPrintTicketLastNumberDto
    {        
        /// <summary>
        /// Gets or sets the ticket number.
        /// </summary>
        /// <value>The ticket number.</value>
        public string TicketNumber { get; set; } = string.Empty;
    }
}
