/*
 * User account record. The stored fields cover identity, login, approval flags and the
 * All*Available switches. Many NotMapped properties carry session and client data, such as tokens,
 * expiry, portal URLs and display options, and these live only in memory. Because they are not
 * persisted, they must be set after a user is loaded.
 */
using System.ComponentModel.DataAnnotations.Schema;
using track.domain.Attributes;
using track.domain.Constants;

namespace track.domain.Entities;

[TableName("Users")]
public class UserDto
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid IdUsers { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = string.Empty;
    public string Email { get; set; } = string.Empty;
    public Guid IdEmployees { get; set; }
    public string Username { get; set; } = string.Empty;
    public string UsernameAD { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
    public bool Active { get; set; } = true;
    public string Phone { get; set; } = string.Empty;
    public bool AutomaticApproval { get; set; }
    public bool ChangePasswordNextLogin { get; set; }
    /// <summary>
    /// Stored as an int, while the NotMapped AdminApprovalBool holds a bool form; nothing in this
    /// class keeps the two in sync.
    /// </summary>
    public int AdminApproval { get; set; }
    /// <summary>
    /// Each All*Available flag defaults to true, so a new user starts with these permissions set.
    /// </summary>
    public bool AllReasonsAvailable { get; set; } = true;
    public bool AllScalesAvailable { get; set; } = true;
    public bool AllSectorsAvailable { get; set; } = true;
    public bool AllowCloseTasks { get; set; } = true;
    public DateTime? CreatedAt { get; set; } = DateTime.Now;
    public DateTime? UpdatedAt { get; set; }
    public DateTime? DeletedAt { get; set; }
    public bool Need2FA { get; set; }

    [NotMapped]
    public bool AdminApprovalBool { get; set; }

    /// <summary>
    /// A non-nullable string with no initializer, so it is null on a new instance, unlike the
    /// stored strings, which default to empty.
    /// </summary>
    [NotMapped]
    public string RefreshToken { get; set; }

    [NotMapped]
    public string AccessToken { get; set; }

    [NotMapped]
    public int ExpireInSeconds { get; set; }

    [NotMapped]
    public string Client { get; set; }

    public bool ShowAllTasks { get; set; } = true;
    public Guid? IdVisitors { get; set; }

    [NotMapped]
    public string PortalUrl { get; set; }

    [NotMapped]
    public string PortalAccessUrl { get; set; }

    [NotMapped]
    public string Photo { get; set; }

    /// <summary>
    /// These options are held as strings, not bools, so they carry whatever text is assigned.
    /// </summary>
    [NotMapped]
    public string NotAllowRemoveSendPosition { get; set; }

    [NotMapped]
    public string NotShowMap { get; set; }
    
    [NotMapped]
    public string GmtTime { get; set; }

    [NotMapped]
    public string NeedToSendDetails { get; set; }

    [NotMapped]
    public string PortalPasswordRegex { get; set; }

    [NotMapped]
    public bool OnlyIsData { get; set; }
    public bool ShowAllSectorOnSectorsAddMovements { get; set; } = true;
    public bool NotAppearOnSectorsAddMovements { get; set; }
    
    [NotMapped]
    public bool AllowOfflineMovements { get; set; }

    [NotMapped]
    public bool SendDriveStatus { get; set; }

    [NotMapped]
    public bool MandatoryChooseTask { get; set; }

    /// <summary>
    /// A NotMapped Id separate from the key IdUsers; neither is copied to the other here.
    /// </summary>
    [NotMapped]
    public Guid Id { get; set;  }

    [NotMapped]
    public Uri PhotoUri { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so it reads as DateTime.MinValue until it is set.
    /// </summary>
    [NotMapped]
    public DateTime RefreshTokenExpireDate { get; set; }

    [NotMapped]
    public bool IsNew { get; set; }
}
