namespace track.domain.Enums;

public enum TrainingMandatoryTargetType : byte
{
    /// <summary>
    /// Byte-backed. Default 0 targets Employee.
    /// </summary>
    Employee = 0,
    Department = 1,
    /// <summary>Perfil — sem aplicação no motor nesta fase (v1).</summary>
    Profile = 2
}
