namespace track.domain.Enums;

/// <summary>Nome de coluna segura no SQL dinâmico (opções da plataforma por tenant).</summary>
public enum RecruitmentPlatformLookupKind
{
    /// <summary>
    /// Zone is 0, the default. Each value selects one lookup column.
    /// </summary>
    Zone = 0,
    Category = 1,
    ContractType = 2,
    District = 3,
    JobCategory = 4,
    ScheduleType = 5,
    SalaryRange = 6,
    Country = 7
}
