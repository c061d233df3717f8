/*
 * Maps one row of Machines: code, name, device name, card, serial number, a price kept as text,
 * and an icon stored as a name plus bytes. Whether the machine is active is stored as an int
 * column and exposed as a bool through ActiveBool.
 */
using FastDeepCloner;
using track.domain.Attributes;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("Machines")]
    public class MachineDto
    {
        public MachineDto()
        {

        }

        [Key]
        public Guid IdMachines { get; set; } = Guid.NewGuid();
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public string Price { get; set; } = "";
        public string NameDevice { get; set; } = "";
        public string Card { get; set; } = "";
        public string SerialNumber { get; set; } = "";
        public string IconName { get; set; } = "";
        public byte[] IconBytes { get; set; } = new byte[0];
        /// <summary>
        /// Stored as an int; ActiveBool treats only 1 as active.
        /// </summary>
        public int Active { get; set; }
        public bool CanWorkWithoutEmployee { get; set; } = true;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        /// <summary>
        /// Reading gives true only when Active == 1, so 0, 2 or -1 all read as false. Writing
        /// stores 1 or 0, which replaces any other value.
        /// </summary>
        [NotMapped]
        public bool ActiveBool
        {
            get { return Active==1; }
            set { Active = value ? 1 : 0; }
        }
    }
}
