/*
 * Message content kinds with explicit values 0 to 3; a default zero reads as Text.
 */
namespace track.domain.Enums
{
    public enum MessageType
    {
        Text = 0,
        Image = 1,
        File = 2,
        System = 3
    }
}
