/*
 * Maps one row of MovimentsDirection, a named direction with a description and a fresh key per
 * instance. MovementDto and MovimentLogDto each carry a field of the same name,
 * IdMovimentsDirection.
 */
using FastDeepCloner;
using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MovimentsDirection")]
    public class MovimentDirectionDto
    {
        public MovimentDirectionDto()
        {

        }

        [Key]
        public Guid IdMovimentsDirection { get; set; } = Guid.NewGuid();
        public string NameMovimentsDirection { get; set; } = string.Empty;
        public string DescriptionMovimentsDirection { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
