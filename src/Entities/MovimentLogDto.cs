/*
 * Maps one row of MovimentsLogs: an access record of an employee at a device and door in a given
 * direction. It has an integer access method and separate Day, Month and Year columns that are not
 * derived from Date here.
 */
using FastDeepCloner;
using track.domain.Attributes;
using track.domain.Constants;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MovimentsLogs")]
    public class MovimentLogDto
    {
        public MovimentLogDto()
        {

        }

        [Key]
        public Guid IdMovimentsLogs { get; set; } = Guid.NewGuid();
        /// <summary>
        /// The employee, device, door and direction links each default to a new random Guid, not
        /// Guid.Empty, so comparing with Guid.Empty cannot tell that a link was never assigned.
        /// </summary>
        public Guid IdEmployee { get; set; } = Guid.NewGuid();
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public Guid IdDevice { get; set; } = Guid.NewGuid();
        public Guid IdDoor { get; set; } = Guid.NewGuid();
        public Guid IdMovimentsDirection { get; set; } = Guid.NewGuid();
        public int AccessMethod { get; set; }
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
