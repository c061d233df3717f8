/*
 * Byte-backed material types numbered 0 to 6; an unset value defaults to Pdf.
 */
namespace track.domain.Enums;

public enum TrainingMaterialType : byte
{
    Pdf = 0,
    Video = 1,
    Scorm = 2,
    Document = 3,
    Image = 4,
    Link = 5,
    Other = 6
}
