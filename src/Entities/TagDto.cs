/*
 * Data row for the Tag table tying a Number to one employee through IdEmployees. The Number is
 * kept as text, so leading zeros and letters survive.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("Tag")]
    public class TagDto
    {
        [Key]
        public Guid IdTag { get; set; } = Guid.NewGuid();
        public Guid  IdEmployees { get; set; } = Guid.Empty;
        public string Number { get; set; } = string.Empty;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
