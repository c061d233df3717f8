/*
 * Row key for the table named Breaks; each new instance starts with a fresh Guid.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("Breaks")]
    public class BreakDto
    {
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdBreaks { get; set; } = Guid.NewGuid();
    }
}
