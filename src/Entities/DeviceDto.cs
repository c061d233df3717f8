/*
 * Holds one row of the Devices table together with a few view-only properties that are never
 * stored. Most properties start with non-null defaults, so a freshly constructed instance already
 * carries a value in nearly every column. Of all the properties, only IsSelected raises
 * PropertyChanged. A binding to any other property will not refresh when that property changes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;

namespace track.domain.Entities
{
    [TableName("Devices")]
    public class DeviceDto : INotifyPropertyChanged
    {
        /// <summary>
        /// Each new instance gets a fresh key from Guid.NewGuid(). Code that updates an existing
        /// row must copy that row's key in, because a new instance would otherwise carry a key that
        /// matches no stored row.
        /// </summary>
        [Key]
        public Guid IdDevices { get; set; } = Guid.NewGuid();

        public string Name { get; set; } = string.Empty;

        public string Location { get; set; } = string.Empty;

        public bool Ethernet { get; set; } = true;

        public string IpAddress { get; set; } = string.Empty;

        /// <summary>
        /// Starts as Guid.Empty, so a device with no type assigned has an all-zero Type rather than
        /// null.
        /// </summary>
        public Guid Type { get; set; } = Guid.Empty;

        /// <summary>
        /// Defaults to -1 rather than 0, as do TimerInterval, Interval, Attenuator and
        /// InbioEventTrigger. Code reading these properties cannot treat 0 as the unset value.
        /// </summary>
        public int Number { get; set; } = -1;

        /// <summary>
        /// Latitude and Longitude are nullable with no default, so a new device has no coordinates
        /// (null) instead of 0,0.
        /// </summary>
        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public int Password { get; set; }

        public int GprsPort { get; set; } = 4368;

        public int TimerInterval { get; set; } = -1;

        public int Port { get; set; }

        public int PortNumber { get; set; }

        public string SerialNumber { get; set; } = string.Empty;

        public int BaundRate { get; set; }

        public bool Enable { get; set; }

        public bool IsGPRS { get; set; }

        public bool ImportFingerPrints { get; set; }

        public int EnrollNumber { get; set; }

        public bool ImportFaces { get; set; }

        /// <summary>
        /// Defaults to a single space, not an empty string. string.IsNullOrEmpty reports it as set,
        /// while string.IsNullOrWhiteSpace reports it as blank.
        /// </summary>
        public string Code { get; set; } = " ";

        public int VersionFingerPrint { get; set; } = 10;

        public int DeviceTimeZone { get; set; } = 99;

        public string CommunicationLogin { get; set; } = string.Empty;

        public string CommunicationPassword { get; set; } = string.Empty;

        public bool BufferMode { get; set; }

        public int ReleaseTime { get; set; }

        public bool Button { get; set; }

        public bool ControlParkingLot { get; set; }

        public bool ManualClosing { get; set; }

        public int AnvizMode { get; set; }

        public int SupremaMode { get; set; }

        public string Adress { get; set; }  = string.Empty;

        public int TimeOpen { get; set; } = 3900;

        public int Interval { get; set; } = -1;

        public int Attenuator { get; set; } = -1;

        /// <summary>
        /// Takes its default from the shared AppIdentifiers value, so every new device starts with
        /// the same card type until one is chosen.
        /// </summary>
        public Guid IdCardType { get; set; } = AppIdentifiers.idCardTypeEight;

        public bool ProcessMoviment { get; set; } = true;

        public bool IsAdms { get; set; }

        public int AppId { get; set; } = 14;

        public int NodeId { get; set; } = 1;

        public bool IsTimeDevice { get; set; } = true;

        public bool IsAccessDevice { get; set; } = true;
        public double EntryValue { get; set; }
        public bool ImportPalm { get; set; }
        public bool DeleteMovimentsAfterImport { get; set; }
        /// <summary>
        /// Declared nullable but initialised from AppConstants.GetMinimunDate(), so a new instance
        /// is non-null here. Null appears only if something assigns it.
        /// </summary>
        public DateTime? LastCommunication { get; set; } = track.domain.Constants.AppConstants.GetMinimunDate();

        public int InbioEventTrigger { get; set; } = -1;

        public Guid IdCostCenter { get; set; } = AppIdentifiers.idCostCenter;

        public Guid IntegrationDevice { get; set; } = AppIdentifiers.idDevices;
        public int Antipassback { get; set; }
        public bool IsIntegrated { get; set; }
        /// <summary>
        /// Same pattern as LastCommunication: nullable, but starts at AppConstants.GetMinimunDate()
        /// rather than null.
        /// </summary>
        public DateTime? LastEmailSend { get; set; } = track.domain.Constants.AppConstants.GetMinimunDate();

        public string PushVersion { get; set; } = string.Empty;

        public bool UseGroups { get; set; } = true;

        public Guid IdMovimentsDirection { get; set; } = AppIdentifiers.idMovimentsDirectionEntryExit;

        public string MultiBioData { get; set; } = string.Empty;

        public string MultiBioPhoto { get; set; } = string.Empty;

        public string MultiBioVersion { get; set; } = string.Empty;

        /// <summary>
        /// Nullable but defaults to Guid.Empty, so "no default time zone" can show up either as
        /// null or as an all-zero Guid. Checks need to handle both.
        /// </summary>
        public Guid? DefaultTimeZones { get; set; } = Guid.Empty;

        public bool NeedCardConversion { get; set; }
        public string SupremaDoorName { get; set; } = string.Empty;

        public int SupremaDoorOpenTime { get; set; } = 3;

        public int SupremaAuthTimeout { get; set; } = 10;

        public string SupremaAuthMode { get; set; } = string.Empty;
        public bool NeedSentTwoCards { get; set; }
        public int NumberToAddTwoCards { get; set; }
        public string TemplateStatic { get; set; } = string.Empty;

        public string TemplateDynamic { get; set; } = string.Empty;

        /// <summary>
        /// Unlike most Guid properties here, the model and brand links are nullable and start as
        /// null, not Guid.Empty.
        /// </summary>
        public Guid? IdDevicesTypeModel { get; set; }

        public Guid? IdDevicesTypeBrand { get; set; }

        /// <summary>
        /// The color is kept as a plain string name, not as a color type.
        /// </summary>
        public string LedPanelTextColor { get; set; } = "White";

        public int LedPanelWindows { get; set; }

        public int LedPanelWidth { get; set; }

        public int LedPanelHeight { get; set; }

        public int LedPanelFont { get; set; } = 12;

        public bool AllMovsTimeAndAccess { get; set; }

        public int AddHoursInDaylightSavings { get; set; }

        public string DescriptionOfHtml { get; set; } = string.Empty;

        public string FleetURL { get; set; } = string.Empty;

        public string FleetUsername { get; set; } = string.Empty;

        public string FleetPassword { get; set; } = string.Empty;
        public int SupremaDoorRelay { get; set; }
        public string FleetImei { get; set; } = string.Empty;

        public bool SupremaSyncTime { get; set; } = true;

        public bool SupremaUseFullAccess { get; set; }

        public bool SupremaUseServerMatching { get; set; }

        public string SupremaSecureIO { get; set; } = string.Empty;

        public int SupremaRs485 { get; set; } = 3;

        public int ValueAddInSummerTime { get; set; }

        public int TimezonePushDevices { get; set; }

        public bool OnlyOperationsNotCompleted { get; set; }

        public int NumberLinesPerPageTemplateDynamic { get; set; }

        public int SecondsLinesSwitchTemplateDynamic { get; set; }

        public bool TimeAndAccessMovementDefinedInDevice { get; set; }

        public bool ExclusiveTaskDevice { get; set; }

        public int SecondsToIgnoreMovementsFromIntegrationDevice { get; set; }

        public bool UseHttps { get; set; }

        public int SupremaExitButtonPort { get; set; }

        public int SupremaExitButtonSwitchType { get; set; }

        public bool FleetActive { get; set; }

        public int SupremaTimezone { get; set; }

        public bool SupremaUserEx { get; set; }

        public bool SupremaDoorRelayFromSecureIO { get; set; }

        public bool SupremaExitButtonFromSecureIO { get; set; }

        public int SupremaSensorRelay { get; set; }

        public int SupremaSensorSwitchType { get; set; }

        public bool SupremaSensorFromSecureIO { get; set; }

        public Guid IdCostCenterAffectation { get; set; } = AppIdentifiers.idCostCenter;

        /// <summary>
        /// Set to the local DateTime.Now when the object is constructed, not when it is saved.
        /// UpdatedAt and DeletedAt stay null until something assigns them.
        /// </summary>
        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        public DateTime? UpdatedAt { get; set; }

        public DateTime? DeletedAt { get; set; }

        /// <summary>
        /// Image, State and SelectedColor are marked NotMapped, so they are not stored. On a loaded
        /// instance they hold null until UI code fills them.
        /// </summary>
        [NotMapped]
        public Uri Image { get; set; }

        [NotMapped]
        public string State { get; set; }

        [NotMapped]
        public string SelectedColor { get; set; }

        /// <summary>
        /// Backing field for IsSelected, so the setter can compare the old value before raising the
        /// event.
        /// </summary>
        [NotMapped]
        private bool _isSelected;

        [NotMapped]
        public bool IsSelected 
        { 
            get => _isSelected;
            // Compares the old and new values first, so assigning the same value raises no event.
            // This prevents repeated notifications when a two-way binding writes the value back.
            set 
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }

        /// <summary>
        /// Stays null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call makes raising the event with no subscribers a no-op. The
            // sender is this instance, and the name comes from the caller's nameof.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
