/*
 * Account record mapped to the "Accounts" table, holding licence counts, per-module on/off flags
 * and timestamps, keyed by a string id. String properties start empty rather than null, and date
 * properties are nullable. Int and bool properties have no initializer, so a new instance has
 * every count at zero and every module flag false until set.
 */
namespace track.domain.CloudEntities
{
    using track.domain.Attributes;
    using System;
    using System.ComponentModel.DataAnnotations;

    [TableName("Accounts")]
    public class AccountDto
    {
        /// <summary>
        /// Account_id is the primary key and starts empty, so a new instance needs an id assigned
        /// before it identifies a row.
        /// </summary>
        [Key]
        public string Account_id { get; set; } = string.Empty;
        public string Client_id { get; set; } = string.Empty;
        public int Order { get; set; }
        public string AccountType_id { get; set; } = string.Empty;

        public int State { get; set; }
        public int NumberOfUsers { get; set; }
        public string ConnectionString { get; set; } = string.Empty;

        /// <summary>
        /// Nullable, so an absent expiration is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }

        public int NumberOfSMS { get; set; }
        public bool ModuleTaskManagement { get; set; }
        public bool ModuleTelework { get; set; }
        public bool ModuleTemperature { get; set; }
        public bool ModuleService { get; set; }
        public bool ModuleMonitor { get; set; }
        public bool TimeCloud { get; set; }
        public bool AccessCloud { get; set; }
        public bool ModuleVisitors { get; set; }
        public bool Demo { get; set; }
        /// <summary>
        /// These four timestamps are nullable with no initializer, so they stay null until
        /// assigned.
        /// </summary>
        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        public DateTime? LastReport { get; set; }

        /// <summary>
        /// Capacity counts default to zero, like every other int here.
        /// </summary>
        public int AvailableServices { get; set; }
        public int AvailableDesks { get; set; }
        public int AvailableDevices { get; set; }
        public bool ModuleQtrack { get; set; }
        public bool ModuleSurvey { get; set; }
        public bool ModuleCorporateTV { get; set; }
        public bool ModuleSMS { get; set; }
        public bool AuthenticationPath { get; set; }
        public int NumberLoginsCloud { get; set; }
        public bool EticadataProcess { get; set; }
        public bool ApiCloud { get; set; }
        public bool ModuleSport { get; set; }
        public bool ModuleTicket { get; set; }
        public bool ModuleParkingLot { get; set; }
        public bool ModuleSpaceManagement { get; set; }
        /// <summary>
        /// IdCountry is an int, matching the type of the int Id key of CloudCountryDto.
        /// </summary>
        public int IdCountry { get; set; }
        public bool ModuleDashboardBI { get; set; }
        public bool ModuleCanteen { get; set; }
        public bool ModuleAutomaticScales { get; set; }
        public bool ModuleCountPeople { get; set; }
        public bool ModuleApiIntegration { get; set; }
        public bool ModulePerformanceSurvey { get; set; }
        public bool ModuleRecruitment { get; set; }
        /// <summary>Formação: conteúdos pessoais, repositório e obrigatórios (reporting).</summary>
        public bool ModuleTraining { get; set; }
        public bool ModuleReportCustomize { get; set; }
        public bool ModuleReportCustomizeAdvanced { get; set; }
        public bool ModuleDashboardAI { get; set; }
        public bool ModuleTruckStation { get; set; }
    }
}
