/*
 * Byte-backed delivery modes; unset values default to Presential, which is zero.
 */
namespace track.domain.Enums;

public enum TrainingDeliveryType : byte
{
    Presential = 0,
    Remote = 1,
    Hybrid = 2
}
