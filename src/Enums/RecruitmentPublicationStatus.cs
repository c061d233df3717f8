namespace track.domain.Enums;

/// <summary>Publicação da vaga em canais publicitários (SendPulse: RH / LinkedIn).</summary>
public enum RecruitmentPublicationStatus : byte
{
    /// <summary>
    /// Byte-backed. Default 0 is Draft.
    /// </summary>
    Draft = 0,
    Published = 1,
    Manual = 2,
    Failed = 3
}
