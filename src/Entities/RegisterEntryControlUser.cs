/*
 * Link row tying a user to a RegisterEntryControl record. The table name and key property use the
 * plural RegisterEntryControlUsers, while the class name is singular.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("RegisterEntryControlUsers")]
    public class RegisterEntryControlUserDto
    {
        [Key]
        public Guid IdRegisterEntryControlUsers { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Both ids default to Guid.Empty until they are assigned.
        /// </summary>
        public Guid IdRegisterEntryControl { get; set; } = Guid.Empty;
        public Guid IdUsers { get; set; } = Guid.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
