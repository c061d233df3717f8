/*
 * Row shape for a scale service. It covers naming and codes, parent and department references,
 * staffing and timing limits, a validity period, client and contact details, reporting text and
 * free observations.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;

namespace track.domain.Entities
{
    [TableName("ScalesServices")]
    public class ScaleServiceDto
    {
        [Key]
        public Guid Id_ScalesServices { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Id_Father and IdDepartment get a fresh random Guid on each new instance, not Guid.Empty,
        /// so comparing with Guid.Empty cannot show whether they were assigned.
        /// </summary>
        public Guid Id_Father { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        /// <summary>
        /// Both time limits start at 12, and NumberOfHoursPerWorkingDay below starts at 8. These
        /// are plain integer defaults with no range check.
        /// </summary>
        public int SwitchTimeLimit { get; set; } = 12;
        public int PreferenceTimeLimit { get; set; } = 12;
        /// <summary>
        /// Code and XmlRules default to a single space, and Abbreviation defaults to an underscore,
        /// rather than to an empty string.
        /// </summary>
        public string Code { get; set; } = " ";
        public string Abbreviation { get; set; } = "_";
        public string XmlRules { get; set; } = " ";
        public Guid IdDepartment { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Unitary, the two employee quantity bounds and ServicePeriod start at 0. MinEmpQuant is
        /// not checked against MaxEmpQuant.
        /// </summary>
        public int Unitary { get; set; } = 0;
        public int MinEmpQuant { get; set; } = 0;
        public int MaxEmpQuant { get; set; } = 0;
        public int ServicePeriod { get; set; } = 0;
        public string OtherText { get; set; } = string.Empty;
        /// <summary>
        /// Both dates are parsed from fixed strings, with EndDate one day after StartDate, rather
        /// than taken from AppConstants.GetMinimunDate() as in other entities.
        /// </summary>
        public DateTime StartDate { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime EndDate { get; set; } = DateTime.Parse("1900-01-02");
        public string ClientName { get; set; } = string.Empty;
        public string ClientPhone { get; set; } = string.Empty;
        public string ClientMail { get; set; } = string.Empty;
        public string ServType { get; set; } = string.Empty;
        public string FinanceData { get; set; } = string.Empty;
        public string ContactPerson { get; set; } = string.Empty;
        public string InspPeriod { get; set; } = string.Empty;
        public string ServiceLocal { get; set; } = string.Empty;
        public string ServiceResp { get; set; } = string.Empty;
        public string CharacterizationPhysicalSpace { get; set; } = string.Empty;
        public string DeliverReport { get; set; } = string.Empty;
        public string ReportFrequency { get; set; } = string.Empty;
        public int NumberOfHoursPerWorkingDay { get; set; } = 8;
        public string Observations { get; set; } = string.Empty;
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
    }
}
