/*
 * User record mapped to the "Users" table, keyed by Client_id rather than Login, with Login,
 * Password and int State; strings default empty.
 */
namespace track.domain.CloudEntities
{
    using track.domain.Attributes;
    using System.ComponentModel.DataAnnotations;

    [TableName("Users")]
    public class CloudUserDto
    {
        [Key]
        public string Client_id { get; set; } = string.Empty;
        public string Login { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public int State { get; set; }
    }
}
