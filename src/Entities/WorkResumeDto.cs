using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;
using track.domain.Constants;
using track.domain.Helpers;

namespace track.domain.Entities
{
    /// <summary>
    /// Durations here are stored as DateTime values offset from AppConstants.GetMinimunDate(); the
    /// NotMapped TimeSpan wrappers below convert them in and out.
    /// </summary>
    [TableName("WorkResume")]
    public class WorkResumeDto
    {
        [Key]
        public Guid IdWorkResume { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Stays Guid.Empty until assigned.
        /// </summary>
        public Guid IdEmployee { get; set; } = Guid.Empty;
        /// <summary>
        /// Day, Month and Year are separate columns from Date; their 1/1/2000 defaults need not
        /// match the Date placeholder, and this class never syncs them.
        /// </summary>
        public int Day { get; set; } = 1;
        public int Month { get; set; } = 1;
        public int Year { get; set; } = 2000;
        public Guid IdWorkInformation { get; set; } = AppIdentifiers.idWorkInformationDefault;
        /// <summary>
        /// IdWorkInformation and IdSchedule default to the AppIdentifiers values rather than
        /// Guid.Empty.
        /// </summary>
        public Guid IdSchedule { get; set; } = AppIdentifiers.idSchedules;
        public DateTime MinWorkHours { get; set; } = AppConstants.GetMinimunDate(); //quanto tempo no minimo tem que trabalhar no dia
        public DateTime EfectiveWorkHours { get; set; } = AppConstants.GetMinimunDate(); //quanto tempo efectivamente já trabalhou
        public DateTime ExtraHours { get; set; } = AppConstants.GetMinimunDate(); //horas extra que trabalhou, paga ou descontada da bolsa
        public string Comments { get; set; } = string.Empty;
        public DateTime Date { get; set; } = AppConstants.GetMinimunDate();
        public DateTime LateTime { get; set; } = AppConstants.GetMinimunDate(); //horas de atraso
        public DateTime ExpectedBreakHours { get; set; } = AppConstants.GetMinimunDate(); //quanto tempo de pausa teria que ver, ou seja, este campo serve para verificar se por alguma razão teve mais que as horas de pausa, nada acontece na app.
        public DateTime BreakHours { get; set; } = AppConstants.GetMinimunDate(); //quanto tempo pausa foi efectivamente detectado
        public string ValidationObs { get; set; } = string.Empty; //validações varias como horas perdidas, horas retiradas da bolsa, etc ...
        /// <summary>
        /// A new day starts with extra hours approved, whereas a WorkResumeExtraHourDto interval
        /// starts unapproved.
        /// </summary>
        public bool ExtraHoursAproved { get; set; } = true; //horas extra validadas?...
        public string Compensation { get; set; } = string.Empty; //dadaos extras para exportar, compensação pretendida
        public string Fundament { get; set; } = string.Empty; //dadaos extras para exportar, fundamento para as horas ou por exceçao
        public DateTime FullEfectiveWorkHours { get; set; } = AppConstants.GetMinimunDate();// quanto tempo efectivo incluindo tudo
        public DateTime HoursPackage { get; set; } = AppConstants.GetMinimunDate(); //quanto tempo de horas um dia das que o funcionário tem disponiveis (bolsa)

        //movimentos separcdos, as horas das refeições não estão a ser acrescentadas pelo leitor do simples, por isso ...
        public DateTime M1 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M2 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M3 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M4 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M5 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M6 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M7 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M8 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M9 { get; set; } = AppConstants.GetMinimunDate();
        public DateTime M10 { get; set; } = AppConstants.GetMinimunDate();

        //horas extra a fazer ou feitas
        public DateTime ExtraDiurnal { get; set; } = AppConstants.GetMinimunDate(); //quanto tempo de trabalho extra diurno
        public DateTime ExtraStart { get; set; } = AppConstants.GetMinimunDate();// inicio de trabalho extra planeado, e antes de guardar passa para ExViserH1 ou ExViserH2
        public DateTime ExtraEnd { get; set; } = AppConstants.GetMinimunDate(); // fim de trabalho extra planeado, e antes de guardar passa para ExViserH1 ou ExViserH2
        public DateTime ExtraNight { get; set; } = AppConstants.GetMinimunDate(); //quanto tempo de trabalho extra noturno
        public DateTime ExtraNightStart { get; set; } = AppConstants.GetMinimunDate(); // inicio de trabalho extra noturno planeado, e antes de guardar passa para ExViserH1 ou ExViserH2
        public DateTime ExtraNightEnd { get; set; } = AppConstants.GetMinimunDate(); // fim de trabalho extra noturno planeado, e antes de guardar passa para ExViserH1 ou ExViserH2

        //descanso compensatorio
        public DateTime WeeklyComplementaryBreakUntil8h { get; set; } = AppConstants.GetMinimunDate(); // antes das 8 horas, quanto tempo de descanso complementar
        public DateTime WeeklyComplementaryBreakAfter8h { get; set; } = AppConstants.GetMinimunDate(); // depois das 8 horas, quanto tempo de descanso complementar

        //feriados
        public DateTime HolidayUntil8h { get; set; } = AppConstants.GetMinimunDate(); // antes das 8 horas, quanto tempo de horas de feriado
        public DateTime HolidayAfter8h { get; set; } = AppConstants.GetMinimunDate(); // depois das 8 horas, quanto tempo de horas de feriado

        //compensatorio
        public DateTime CompensatoryBreak { get; set; } = AppConstants.GetMinimunDate(); // quanto tempo de descanso compensatorio foi detectado - diminuido das horas efetivas ...

        //folgas semanais
        public DateTime WeeklyRequiredBreakUntil8h { get; set; } = AppConstants.GetMinimunDate(); // antes das 8 horas, quanto tempo de 48 em 48 horas de descanso detectado
        public DateTime WeeklyRequiredBreakAfter8h { get; set; } = AppConstants.GetMinimunDate(); //depois das 8 horas, quanto tempo de 48 em 48 horas de descanso detectado

        public bool IsOnVacancies { get; set; } //esta de ferias?
        public bool IsOnAbsences { get; set; } //estas de ausencia
        public bool ChangedSchedule { get; set; } //esta num horario alterado, encontram e colocam aqui o horario
        public bool Isento { get; set; }
        public bool Late { get; set; } //esta atrasado?
        public bool Fault { get; set; } //falhas nos movimentos? -> Nº de pontos de leitura fora do normal
        public bool NotTratedExceptions { get; set; } //existem excençoes no dia? -> Existem movimentos por tratar
        /// <summary>
        /// Hours and minutes are two independent ints; nothing here carries minutes over 59 into
        /// hours.
        /// </summary>
        public int AbsenceHours { get; set; } //quantas horas ausente
        public int AbsenceMinutes { get; set; } //quantos minutos ausente
        public bool RemoveBreakHour { get; set; }
        public int AppLevel { get; set; } //linha da app de registo
        public int ScaleDayHasErrors { get; set; }
        public bool Closed { get; set; }
        /// <summary>
        /// Kept alongside the CompensatoryBreak DateTime; this class does not derive one from the
        /// other.
        /// </summary>
        public int CompensatoryBreakSeconds { get; set; }
        public int Meal { get; set; } //quantidade de horas para subsidio de refeição
        public int IsPackageHoursDay { get; set; } //pagar horas do dia?
        public int HasExceptions { get; set; }
        public bool ExtraHoursManual { get; set; }
        public bool HasMovementsToApprove { get; set; }
        public bool HasAbsencesToApprove { get; set; }
        public bool HasVacationsToApprove { get; set; }
        public bool HasHoursPackageToApprove { get; set; }
        public bool IsHoliday { get; set; }
        public bool EfectiveWorkHoursManual { get; set; }
        public bool DriveHour { get; set; }
        public bool ValidatedForExport { get; set; }
        public bool ClosedToEmployees { get; set; }
        public bool SystemAbsencesDeleted { get; set; }
        public bool IsTeleworkDay { get; set; }
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        /// <summary>
        /// In-memory marker only; never read from or written to the table.
        /// </summary>
        [NotMapped] public bool IsNew { get; set; }

        /// <summary>
        /// Time-of-day wrapper: get returns only the clock part, set keeps the stored date and adds
        /// the value, clamping negatives to zero. A value of 24h or more rolls the date forward,
        /// e.g. setting 25:00 stores the base date plus one day at 01:00 and reads back as 01:00.
        /// Every other TimeOfDay wrapper below follows this rule.
        /// </summary>
        [NotMapped]
        public TimeSpan MinWorkHoursTimeSpan { get => MinWorkHours.TimeOfDay; set => MinWorkHours = MinWorkHours.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        /// <summary>
        /// Multi-day wrapper: get counts whole days since 1 January plus the hour, so a value 1 day
        /// 2h30 past the base reads 26:30; seconds survive, milliseconds do not. Set rebuilds from
        /// GetMinimunDate() and turns any negative into zero. Reads only match writes when
        /// GetMinimunDate() falls on 1 January at midnight.
        /// </summary>
        [NotMapped]
        public TimeSpan EfectiveWorkHoursTimeSpan { get => new TimeSpan((EfectiveWorkHours.DayOfYear - 1) * 24 + EfectiveWorkHours.Hour, EfectiveWorkHours.Minute, EfectiveWorkHours.Second); set => EfectiveWorkHours = value < TimeSpan.Zero ? AppConstants.GetMinimunDate() : AppConstants.GetMinimunDate().Add(value); }
        /// <summary>
        /// Same multi-day rule as EfectiveWorkHoursTimeSpan.
        /// </summary>
        [NotMapped]
        public TimeSpan ExtraHoursTimeSpan { get => new TimeSpan((ExtraHours.DayOfYear - 1) * 24 + ExtraHours.Hour, ExtraHours.Minute, ExtraHours.Second); set => ExtraHours = value < TimeSpan.Zero ? AppConstants.GetMinimunDate() : AppConstants.GetMinimunDate().Add(value); }
        [NotMapped]
        public TimeSpan LateTimeTimeSpan { get => LateTime.TimeOfDay; set => LateTime = LateTime.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan ExpectedBreakHoursTimeSpan { get => ExpectedBreakHours.TimeOfDay; set => ExpectedBreakHours = ExpectedBreakHours.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan BreakHoursTimeSpan { get => BreakHours.TimeOfDay; set => BreakHours = BreakHours.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        /// <summary>
        /// Same multi-day rule as EfectiveWorkHoursTimeSpan.
        /// </summary>
        [NotMapped]
        public TimeSpan FullEfectiveWorkHoursTimeSpan { get => new TimeSpan((FullEfectiveWorkHours.DayOfYear - 1) * 24 + FullEfectiveWorkHours.Hour, FullEfectiveWorkHours.Minute, FullEfectiveWorkHours.Second); set => FullEfectiveWorkHours = value < TimeSpan.Zero ? AppConstants.GetMinimunDate() : AppConstants.GetMinimunDate().Add(value); }
        [NotMapped]
        public TimeSpan ExtraDiurnalTimeSpan { get => ExtraDiurnal.TimeOfDay; set => ExtraDiurnal = ExtraDiurnal.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan ExtraEndTimeSpan { get => ExtraEnd.TimeOfDay; set => ExtraEnd = ExtraEnd.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan ExtraNightTimeSpan { get => ExtraNight.TimeOfDay; set => ExtraNight = ExtraNight.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan WeeklyComplementaryBreakUntil8hTimeSpan { get => WeeklyComplementaryBreakUntil8h.TimeOfDay; set => WeeklyComplementaryBreakUntil8h = WeeklyComplementaryBreakUntil8h.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan WeeklyComplementaryBreakAfter8hTimeSpan { get => WeeklyComplementaryBreakAfter8h.TimeOfDay; set => WeeklyComplementaryBreakAfter8h = WeeklyComplementaryBreakAfter8h.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan HolidayUntil8hTimeSpan { get => HolidayUntil8h.TimeOfDay; set => HolidayUntil8h = HolidayUntil8h.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan HolidayAfter8hTimeSpan { get => HolidayAfter8h.TimeOfDay; set => HolidayAfter8h = HolidayAfter8h.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        /// <summary>
        /// NightWork and the manual-value fields wrapped here are declared further down; they
        /// follow the time-of-day rule, so values of 24h or more lose their whole days on read.
        /// </summary>
        [NotMapped]
        public TimeSpan NightWorkTimeSpan { get => NightWork.TimeOfDay; set => NightWork = NightWork.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan ExtraHoursOriginalValueTimeSpan { get => ExtraHoursOriginalValue.TimeOfDay; set => ExtraHoursOriginalValue = ExtraHoursOriginalValue.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan ExtraHoursManualValueTimeSpan { get => ExtraHoursManualValue.TimeOfDay; set => ExtraHoursManualValue = ExtraHoursManualValue.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }
        [NotMapped]
        public TimeSpan EfectiveWorkHoursManualValueTimeSpan { get => EfectiveWorkHoursManualValue.TimeOfDay; set => EfectiveWorkHoursManualValue = EfectiveWorkHoursManualValue.Date.Add(TimeSpan.Zero <= value ? value : TimeSpan.Zero); }

        /// <summary>
        /// StartOfDay uses the minimum-date placeholder, while EndOfDay uses the separate
        /// end-of-day placeholder from AppConstants.
        /// </summary>
        public DateTime StartOfDay { get; set; } = AppConstants.GetMinimunDate();
        public DateTime EndOfDay { get; set; } = AppConstants.GetMinimunDateEndDay();
        public DateTime NightWork { get; set; } = AppConstants.GetMinimunDate();
        public DateTime ExtraHoursOriginalValue { get; set; } = AppConstants.GetMinimunDate();
        public DateTime ExtraHoursManualValue { get; set; } = AppConstants.GetMinimunDate();
        public DateTime EfectiveWorkHoursManualValue { get; set; } = AppConstants.GetMinimunDate();
        /// <summary>
        /// tempo expectavel de trabalho no dia por parte do funcionário. DateTime(0000.01.01)
        /// </summary>
        [NotMapped]
        public float HoursExpectedWork { get => MinWorkHours.Hour * 60 + MinWorkHours.Minute; }
        /// <summary>
        /// tempo efetivo de trabalho no dia por parte do funcionário. DateTime(0000.01.01)
        /// </summary>
        [NotMapped]
        public float HoursEfectiveWork { get => EfectiveWorkHours.Hour * 60 + EfectiveWorkHours.Minute; }
        /// <summary>
        /// tempo de valor calculado manual manual de trabalho no dia por parte do funcionário. DateTime(0000.01.01)
        /// </summary>
        [NotMapped]
        public float HoursEfectiveWorkManualValue { get => EfectiveWorkHoursManualValue.Hour * 60 + EfectiveWorkHoursManualValue.Minute; }
        /// <summary>
        /// tempo de atraso de trabalho no dia por parte do funcionário. DateTime(0000.01.01)
        /// </summary>
        [NotMapped]
        public float HoursLateTime { get => LateTime.Hour * 60 + LateTime.Minute; }
        /// <summary>
        /// tempo de horas extra de trabalho no dia por parte do funcionário. DateTime(0000.01.01)
        /// </summary>
        [NotMapped]
        public float HoursExtra { get => ExtraHours.Hour * 60 + ExtraHours.Minute; }
        /// <summary>
        /// tempo de horas extra de trabalho no dia por parte do funcionário. DateTime(0000.01.01)
        /// </summary>
        [NotMapped]
        public float HoursExtraOriginal { get => ExtraHoursOriginalValue.Hour * 60 + ExtraHoursOriginalValue.Minute; }
        /// <summary>
        /// tempo de horas extra de trabalho no manual no dia por parte do funcionário. DateTime(0000.01.01)
        /// </summary>
        [NotMapped]
        public float HoursExtraManual { get => ExtraHoursManualValue.Hour * 60 + ExtraHoursManualValue.Minute; }
        /// <summary>
        /// tempo de trabalho inclusive de trabalho no dia por parte do funcionário. DateTime(0000.01.01)
        /// </summary>
        [NotMapped]
        public float FullEfectiveWorkHoursValue { get => FullEfectiveWorkHours.Hour * 60 + FullEfectiveWorkHours.Minute; }
        /// <summary>
        /// Not stored: reads parse ExtraHoursToDisplay and writes replace it through Conversions,
        /// so the string column is the only persisted form.
        /// </summary>
        [NotMapped]
        public TimeSpan ExtraHoursToDisplayTimeSpan { get => Conversions.GetTimeSpan(ExtraHoursToDisplay); set => ExtraHoursToDisplay = Conversions.TimeSpanToHourFormat(value); }
        public string ExtraHoursToDisplay { get; set; } = "00:00"; // string guardada na BD
        public string TextColor { get; set; } = string.Empty; //Cor que corresponde á ausencia - foreColor
        public string BackColor { get; set; } = string.Empty; //Cor que corresponde á ausencia - backColor
        public string Observations { get; set; } = string.Empty;
        public string AbsenceDescription { get; set; } = string.Empty;
        public string AbsenceDescriptionDetails { get; set; } = string.Empty;
        public string AbsenceDescriptionCode { get; set; } = string.Empty;
        public string AbsenceDescriptionOnlyName { get; set; } = string.Empty;
        /// <summary>
        /// Working value only, never persisted; starts at zero on every new instance.
        /// </summary>
        [NotMapped] public TimeSpan BreakHoursToRemoveTimeSpan { get; set; } = TimeSpan.Zero;
    }
}
