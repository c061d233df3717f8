/*
 * Byte-backed content kind: zero, the default, is File and one is Url.
 */
namespace track.domain.Enums;

public enum TrainingContentKind : byte
{
    File = 0,
    Url = 1
}
