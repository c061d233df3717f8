/*
 * Maps one row of MovimentsType, a named movement type with a description. MovementDto and
 * MovimentSuggestedDto carry a Guid field named MovimentType, and each new instance gets a fresh
 * key.
 */
using FastDeepCloner;
using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MovimentsType")]
    public class MovimentTypeDto
    {
        public MovimentTypeDto()
        {

        }

        [Key]
        public Guid IdMovimentsType { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
