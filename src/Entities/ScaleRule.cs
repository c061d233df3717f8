/*
 * Catalogue row for a scale rule whose display description is derived from its key rather than
 * stored.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("ScalesRules")]
    public class ScaleRuleDto
	{
        [Key]
        public Guid IdScalesRules { get; set; } = Guid.NewGuid();
		public string Name { get; set; } = "";
		/// <summary>
		/// Recomputed on every read by comparing IdScalesRules with six AppIdentifiers values in
		/// turn and returning the fixed label of the first match. Any other key gives an empty
		/// string, so a rule outside this chain shows no description.
		/// </summary>
		[NotMapped]
		public string Description => IdScalesRules == AppIdentifiers.idScalesRulesNumberWeekHours
			? "Nº de horas semanais"
			: IdScalesRules == AppIdentifiers.idScalesRulesNumberMonthHours
			? "Nº de horas mensais"
			: IdScalesRules == AppIdentifiers.idScalesRulesNumberOfHoursOfRestBetweenShifts
			? "Nº de horas de descanso entre turnos"
			: IdScalesRules == AppIdentifiers.idScalesRulesNumberOfDaysBetweenDifferentShifts
			? "Nº de dias de descanso entre turnos"
			: IdScalesRules == AppIdentifiers.idScalesRulesNumberOfDaysOfMandatoryRestAfterXWorkingDays
			? "Nº de dia(s) de descanso obrigatório após x dia(s) de trabalho"
			: IdScalesRules == AppIdentifiers.idScalesRulesEmployeeBirthday
			? "Aniversário"
			: string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
	}
}
