using System;
using track.domain.Constants;

namespace track.domain.Entities
{
    /// <summary>
    /// Agendamento de um serviço: lido por DomainLogic.GetNextRunDate para calcular a próxima execução.
    /// </summary>
    public class CloudServiceDto
    {
        /// <summary>
        /// 1 - repete
        /// </summary>
        public int Repeat { get; set; }
        /// <summary>
        /// These fields match the parameters of Conversions.GetNextRunDate, in the same order.
        /// Repeat is an int here, with 1 meaning repeat, where that method takes a bool.
        /// </summary>
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        /// <summary>
        /// Dias da semana: "1" Domingo ... "7" Sábado
        /// </summary>
        public string DaysToRepeat { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;
        public bool RepeatTime { get; set; }
        public string TimeToRepeat { get; set; } = string.Empty;
        public string RepeatDuration { get; set; } = string.Empty;
        public bool OneTimePerMonth { get; set; }
        public int DayOfMonth { get; set; }
    }
}
