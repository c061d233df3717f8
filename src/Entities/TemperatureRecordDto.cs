/*
 * Temperature reading row for the TemperatureRecord table. Apart from the key and CreatedAt, every
 * column is nullable and starts null, so a new object carries no employee, device, date, number,
 * mask or temperature until they are set.
 */
using System;
using track.domain.Attributes;
using System.ComponentModel.DataAnnotations;

namespace track.domain.Entities
{
    [TableName("TemperatureRecord")]
    public class TemperatureRecordDto
    {
        [Key]
        public Guid IdTemperatureRecord { get; set; } = Guid.NewGuid();
        public Guid? IdEmployees { get; set; } = null;
        public Guid? IdDevices { get; set; } = null;
        public DateTime? Date { get; set; } = null;
        public int? Number { get; set; } = null;

        /*
        Mask = 0, temperatura registada sem mascara
        Mask = 1, temperatura registada com mascara
        Mask = 2, teperatura registada com capacete de obras
        */
        public int? Mask { get; set; } = null;
        /// <summary>
        /// A double with no stated unit or range, and nothing here checks the value.
        /// </summary>
        public double? Temperature { get; set; } = null;

        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; } = null;
        public DateTime? DeletedAt { get; set; } = null;
    }
}
