/*
 * Maps one row of MovimentSuggested: a movement of a given type for an employee at a date, tied to
 * an exception through IdException, with Day, Month and Year columns beside Date.
 */
using FastDeepCloner;
using track.domain.Attributes;
using track.domain.Constants;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MovimentSuggested")]
    public class MovimentSuggestedDto
    {
        public MovimentSuggestedDto()
        {

        }

        [Key]
        public Guid IdMovimentSuggested { get; set; } = Guid.NewGuid();
        /// <summary>
        /// The employee, movement type and exception links each start as a new random Guid rather
        /// than Guid.Empty, so no value here marks them as unset until they are assigned.
        /// </summary>
        public Guid IdEmployee { get; set; } = Guid.NewGuid();
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public Guid MovimentType { get; set; } = Guid.NewGuid();
        public Guid IdException { get; set; } = Guid.NewGuid();
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
