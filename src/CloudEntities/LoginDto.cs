/*
 * Login record mapped to the "Logins" table with an int key IdLogins, an Active flag, and contact
 * and credential strings that default to empty rather than null.
 */
namespace track.domain.CloudEntities
{
    using track.domain.Attributes;
    using System.ComponentModel.DataAnnotations;

    [TableName("Logins")]
    public class LoginDto
    {
        [Key]
        public int IdLogins { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
    }
}
