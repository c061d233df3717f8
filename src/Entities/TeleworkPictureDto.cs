/*
 * Picture row for the TeleworkPictures table tying image bytes and a file name to an employee, a
 * movement id and a Date, with an integer Type for the sending channel.
 */
using System;
using track.domain.Attributes;
using track.domain.Constants;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TeleworkPictures")]
    public class TeleworkPictureDto
    {
        [Key]
        public Guid IdTeleworkPictures { get; set; } = Guid.NewGuid();
        public Guid IdEmployees { get; set; } = Guid.Empty;
        public Guid IdMoviments { get; set; } = Guid.Empty;
        /// <summary>
        /// Date defaults to the AppConstants minimum date and is separate from CreatedAt.
        /// </summary>
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public string ImageName { get; set; } = "";
        /// <summary>
        /// Starts as an empty array, never null, on a new object.
        /// </summary>
        public byte[] ImageBytes { get; set; } = new byte[0];

        /*
        Type = 0, registo foi enviado pelo robot
        Type = 1, registo foi enviado pelo telemovel
        */
        public int Type { get; set; } = 0;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime?  UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
