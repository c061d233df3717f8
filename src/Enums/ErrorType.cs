namespace track.domain.Enums
{
    /// <summary>
    /// No explicit values, so each member's number is its position, with None at 0 as the default.
    /// Inserting or reordering members shifts every later number. Add new members at the end if
    /// these numbers are stored or sent.
    /// </summary>
    public enum ErrorType
    {
        None,
        InvalidLicence,
        GenericError,
        DayAlreadyClosed,
        TimeBetweenMovs,
        SaveToDatabase,
        DuplicatedMovement,
        EmployeeNotFound,
        NotAllowPortalMovement,
        InvalidCoordinates,
        InvalidZoneSchedule,
        ZoneNotFound,
        NeedToBeInZoneForMovimentsBeAccepted,
        TaskNotInZone,
        TaskNotFound,
        OfflineMovementNotAllowed,
        UserNotFound,
        /// <summary>Movimento no REST bloqueado: colaborador não está na lista «Movimentações móvel» destinada a mobile.</summary>
        NotAllowMobileMovement,
        EmployeeNotEnabled,
        EmployeeWithExpiredIdentityTicket,
        EmployeeWithExpiredAptitudeExamas,
        EmployeeWithExpiredA1,
        InvalidRequest,
        ReasonNotFound,
        AlreadyExistAbsence,
        AlreadyExistVacation,
        ContingentRuleBroken,
        UpdateAbsenceWithMoreThanOneDay,
        NotHaveTheMinimumNumberOfDaysSelectedToUseThisAbsence,
        HaveSelectedMoreDaysThanAllowedToBeAbleToUseThisAbsenceReason,
        DoNotHaveTheMinimumTimeSelectedSoYouCanUseThisAbsenceRatio,
        SelectedLongerThanAllowedToBeAbleToUseThisAbsenceRatio,
        EmployeeDoesNotHaveSchedule,
        ThereAreNoVacationDaysAvailable,
        UpdateVacationWithMoreThanOneDay,
        AlreadyExistVacationsOnTheSameDepartment,
        YouHaveToSelectAtLeastOneDay,
        EmployeeNotAllowVacations,
        /// <summary>Matrícula já associada a um colaborador (<c>se_emp.lpr</c> ou <c>lpr2</c>) — campo <c>extraPlates</c> a mais do que o permitido.</summary>
        LprPlateLinkedToEmployee,
        /// <summary>Processamento LPR completo (visitante / evento visitante) sem Movement Readers no dispositivo — aceite no backend sem inserir batidas de cota/PIC até haver porta A/B.</summary>
        LprNoGateReadersConfigured,
        /// <summary>Visitante não encontrado para visita LPR recorrente (<c>Event_Type</c> 1 sem vínculo por agendamento).</summary>
        LprVisitorNotFound
    }
}
