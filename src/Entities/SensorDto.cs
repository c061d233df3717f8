/*
 * Row model for the Sensors table that identifies a sensor by a random Guid key, an integer number
 * and a name, plus audit timestamps.
 */
using System;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("Sensors")]
    public class SensorDto
    {
        #region Campos da Tabela
        [System.ComponentModel.DataAnnotations.KeyAttribute]
        public Guid IdSensor { get; set; } = Guid.NewGuid(); // Chave primária
        public int SensorNumber { get; set; } = 0; // Número do sensor
        public string SensorName { get; set; } = string.Empty; // Nome do sensor
        #endregion
        #region Auditoria
        /// <summary>
        /// CreatedAt takes the local time when the object is constructed, while UpdatedAt and
        /// DeletedAt stay null until set.
        /// </summary>
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        #endregion

    }
}
