/*
 * Row model for the Spaces table. It describes a space with a time zone reference, a date range, a
 * code, an active flag, and integer limits for duration, cancellation, reservation and tickets on
 * hold.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("Spaces")]
    public class SpaceDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSpaces { get; set; } = Guid.NewGuid();
        public Guid IdTimeZones { get; set; } = Guid.Empty;
        public string Name { get; set; } = string.Empty;
        public DateTime StartDate { get; set; } = Constants.AppConstants.GetMinimunDate();
        public DateTime EndDate { get; set; } = Constants.AppConstants.GetMinimunDate();
        public string Code { get; set; } = string.Empty;
        public bool Active { get; set; }
        /// <summary>
        /// The integer limits have no initializer, so they start at 0, just as Active and
        /// AllowCancellations start false; this class fixes no unit for them.
        /// </summary>
        public int MinDuration { get; set; }
        public int MaxDuration { get; set; }
        public bool AllowCancellations { get; set; }
        public int TimeToCancel { get; set; }
        public int TimeToReservation { get; set; }
        public int NumberTicketsOnHold { get; set; }
        #endregion
        #region Auditoria
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion
    }
}
