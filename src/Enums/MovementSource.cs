namespace track.domain.Enums
{
    /// <summary>
    /// Values are grouped by client: Android 10–16, iOS 20–26, desktop 27–33. Each offline variant
    /// is its online value plus one, e.g. 12 and 13, or 29 and 30.
    /// </summary>
    public enum MovementSource
    {
        Device = 0, // New_Movement
        Portal = 1, // New_Movement_Portal
        PortalManual = 2, // new_movement_manual
        AutomaticInOut = 3, // new_movement_automatic_inout (in)
        AutomaticExit = 4, // new_movement_automatic_exit (out)

        MobileAndroid = 10, // New_Movement
        MobileAndroidOffline = 11, // New_Movement
        MobileAndroidManual = 12, // new_movement_manual
        MobileAndroidManualOffline = 13, // new_movement_manual
        MobileAndroidBiometric = 14, // new_movement_fingerprint
        MobileAndroidBiometricOffline = 15, // new_movement_fingerprint
        /// <summary>
        /// Automatic is the group base plus 6 on both Android and iOS.
        /// </summary>
        MobileAndroidAutomatic = 16,

        MobileIOs = 20, // New_Movement
        MobileIOsOffline = 21, // New_Movement
        MobileIOsManual = 22, // new_movement_manual
        MobileIOsManualOffline = 23, // new_movement_manual
        MobileIOsBiometric = 24, // new_movement_fingerprint
        MobileIOsBiometricOffline = 25, // new_movement_fingerprint
        MobileIOsAutomatic = 26,

        Desktop = 27, // desk_New_Movement
        DesktopOffline = 28, // desk_New_Movement
        DesktopManual = 29, // desk_new_movement_manual
        DesktopManualOffline = 30, // desk_new_movement_manual
        DesktopBiometric = 31, // desk_new_movement_fingerprint
        DesktopBiometricOffline = 32, // desk_new_movement_fingerprint
        DesktopAutomatic = 33 // desk_new_movement_automatic (equivalent to workstation new_movement_automatic_inout)
    }
}
