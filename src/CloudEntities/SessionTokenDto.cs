/*
 * Session token record mapped to "Session_Token", keyed by Account_id, so the key allows one row
 * per account. Both timestamps take local DateTime.Now when the object is constructed.
 */
namespace track.domain.CloudEntities
{
    using track.domain.Attributes;
    using System;
    using System.ComponentModel.DataAnnotations;

    [TableName("Session_Token")]
    public class SessionTokenDto
    {
        [Key]
        public string Account_id { get; set; } = string.Empty;
        /// <summary>
        /// Guid.Empty until a token value is assigned.
        /// </summary>
        public Guid Session_Token { get; set; } = Guid.Empty;
        public DateTime Crt_At { get; set; } = DateTime.Now;
        public DateTime Last_Upd { get; set; } = DateTime.Now;
    }
}
