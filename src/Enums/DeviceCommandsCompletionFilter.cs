namespace track.domain.Enums;

/// <summary>Filtro sobre <c>DevicesCommands.CrtDate</c> para <see cref="track.domain.Entities.DeviceDto.DevicesCommands" />.</summary>
public enum DeviceCommandsCompletionFilter
{
    /// <summary>
    /// Zero is the default, so an unset filter means All.
    /// </summary>
    All = 0,
    /// <summary>Inclui apenas registos com data de criação preenchida.</summary>
    CompletedOnly = 1,
    /// <summary>Inclui apenas registos sem data de criação (<c>DBNull</c>).</summary>
    NotCompletedOnly = 2
}
