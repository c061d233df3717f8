/*
 * Maps one row of MovimentsReasons, a named reason. Its key is a fresh Guid per instance,
 * CreatedAt takes local time at construction, and UpdatedAt and DeletedAt stay null.
 */
using FastDeepCloner;
using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("MovimentsReasons")]
    public class MovimentReasonDto
    {
        public MovimentReasonDto()
        {

        }

        [Key]
        public Guid IdMovimentsReasons { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
