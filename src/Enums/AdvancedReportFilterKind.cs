namespace track.domain.Enums;

/// <summary>
/// Explicit values start at 1, so default 0 matches no kind. New kinds take the next unused number
/// instead of renumbering.
/// </summary>
public enum AdvancedReportFilterKind
{
    DateRange = 1,
    EmployeeDepartmentTree = 2,
    DepartmentTree = 3,
    CostCenterTask = 4,
    AbsenceApprovalStatus = 5,
    /// <summary>Data de/até alinhadas a segunda–domingo (semana ISO).</summary>
    DateRangeWeekly = 6,
    /// <summary>Data de/até alinhadas ao primeiro e último dia do mês civil.</summary>
    DateRangeMonthly = 7,
    /// <summary>Trimestre civil (jan–mar, abr–jun, …).</summary>
    DateRangeQuarterly = 8,
    /// <summary>Semestre civil (jan–jun, jul–dez).</summary>
    DateRangeSemiannual = 9,
    /// <summary>Data de/até alinhadas ao primeiro e último dia do ano civil.</summary>
    DateRangeAnnual = 10
}
