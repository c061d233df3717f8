using track.domain.Attributes;
using track.domain.Helpers;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace track.domain.Entities
{
    /// <summary>
    /// Class Visitor.
    /// </summary>
    [TableName("Visitors")]
    public class VisitorDto
    {
        /// <summary>
        /// Gets the number.
        /// </summary>
        /// <value>The number.</value>
        public int Number { get; set; } = 0;

        /// <summary>
        /// Gets or sets the id visitors.
        /// </summary>
        /// <value>The id visitors.</value>
        [Key]
        public Guid IdVisitors { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the company.
        /// </summary>
        /// <value>The company.</value>
        public string Company { get; set; } = string.Empty;

        /// <summary>
        /// Gets the company decrypt.
        /// </summary>
        /// <value>The company decrypt.</value>
        [NotMapped]
        public string CompanyDecrypt
        {
            // Decrypts on every read and keeps no cached copy, so Company must hold text produced
            // by CryptorEngine.Encrypt. A plain value assigned to Company directly is passed to
            // Decrypt as if it were ciphertext.
            get => CryptorEngine.Decrypt(Company);
            // This property is NotMapped, so only Company reaches the table. Assigning here is how
            // a readable value gets stored in encrypted form.
            set { Company = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the observations.
        /// </summary>
        /// <value>The observations.</value>
        public string Observations { get; set; } = string.Empty;

        /// <summary>
        /// Gets the observations decrypt.
        /// </summary>
        /// <value>The observations decrypt.</value>
        [NotMapped]
        public string ObservationsDecrypt
        {
            // Observations is the stored ciphertext, and this getter decrypts it again on each
            // access.
            get => CryptorEngine.Decrypt(Observations);
            // Replaces Observations with new ciphertext; the readable value itself is not kept on
            // the instance.
            set { Observations = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the documents.
        /// </summary>
        /// <value>The documents.</value>
        public Guid IdDocuments { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the document number.
        /// </summary>
        /// <value>The document number.</value>
        public string DocNumber { get; set; } = string.Empty;

        /// <summary>
        /// Gets the doc number decrypt.
        /// </summary>
        /// <value>The doc number decrypt.</value>
        [NotMapped]
        public string DocNumberDecrypt
        {
            // DocNumber holds the encrypted form, so any query or comparison on DocNumber works on
            // ciphertext rather than on the document number.
            get => CryptorEngine.Decrypt(DocNumber);
            // After this assignment, reading DocNumber returns the encrypted text, not the value
            // just given.
            set { DocNumber = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the template.
        /// </summary>
        /// <value>The template.</value>
        public string Template { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if active; otherwise, <c>false</c>.</value>
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [allow acess].
        /// </summary>
        /// <value><c>true</c> if [allow acess]; otherwise, <c>false</c>.</value>
        public bool AllowAcess { get; set; } = true;

        /// <summary>
        /// Gets or sets the id users.
        /// </summary>
        /// <value>The id users.</value>
        public Guid IdUsers { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the register date.
        /// </summary>
        /// <value>The register date.</value>
        public string RegisterDate { get; set; } = string.Empty;

        /// <summary>
        /// Gets the register date decrypt.
        /// </summary>
        /// <value>The register date decrypt.</value>
        [NotMapped]
        public DateTime RegisterDateDecrypt
        {
            // Read order is decrypt first, then parse with Conversions.GetDateTime. The column
            // stays a string, so ordering or filtering on RegisterDate in a query acts on
            // ciphertext, not on dates.
            get => Conversions.GetDateTime(CryptorEngine.Decrypt(RegisterDate));
            // Write order mirrors the getter: format with Conversions.DateTimeToString, then
            // encrypt. Both helpers must use the same text format for a value to round-trip.
            set { RegisterDate = CryptorEngine.Encrypt(Conversions.DateTimeToString(value)); }
        }

        /// <summary>
        /// Gets or sets the id card profile.
        /// </summary>
        /// <value>The id card profile.</value>
        public Guid IdCardProfile { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets the gender.
        /// </summary>
        /// <value>The gender.</value>
        public int Gender { get; set; }

        /// <summary>
        /// Gets or sets the id visitor card requisition.
        /// </summary>
        /// <value>The id visitor card requisition.</value>
        public Guid? IdVisitorCardRequisition { get; set; }

        /// <summary>
        /// Gets or sets the master.
        /// </summary>
        /// <value>The master.</value>
        public int Master { get; set; }

        /// <summary>
        /// Gets or sets the date birth.
        /// </summary>
        /// <value>The date birth.</value>
        public string DateBirth { get; set; } = string.Empty;

        /// <summary>
        /// Gets the date birth decrypt.
        /// </summary>
        /// <value>The date birth decrypt.</value>
        [NotMapped]
        public DateTime DateBirthDecrypt
        {
            // Same decrypt-then-parse path as RegisterDateDecrypt, applied to DateBirth.
            get => Conversions.GetDateTime(CryptorEngine.Decrypt(DateBirth));
            // A birth date reads back only as precisely as Conversions.DateTimeToString writes it.
            set { DateBirth = CryptorEngine.Encrypt(Conversions.DateTimeToString(value)); }
        }

        /// <summary>
        /// Gets or sets the profession.
        /// </summary>
        /// <value>The profession.</value>
        public string Profession { get; set; } = string.Empty;

        /// <summary>
        /// Gets the profession decrypt.
        /// </summary>
        /// <value>The profession decrypt.</value>
        [NotMapped]
        public string ProfessionDecrypt
        {
            // Profession is stored encrypted; this getter is its readable view.
            get => CryptorEngine.Decrypt(Profession);
            // Encrypts on assignment. Copying ProfessionDecrypt between instances re-encrypts,
            // while copying Profession copies the ciphertext unchanged.
            set { Profession = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        public string Address { get; set; } = string.Empty;

        /// <summary>
        /// Gets the address decrypt.
        /// </summary>
        /// <value>The address decrypt.</value>
        [NotMapped]
        public string AddressDecrypt
        {
            // Address is decrypted on each read, so reuse one decrypted value rather than reading
            // this repeatedly in a loop.
            get => CryptorEngine.Decrypt(Address);
            // Only the ciphertext in Address is persisted.
            set { Address = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the fiscal number.
        /// </summary>
        /// <value>The fiscal number.</value>
        public string FiscalNumber { get; set; } = string.Empty;

        /// <summary>
        /// Gets the fiscal number decrypt.
        /// </summary>
        /// <value>The fiscal number decrypt.</value>
        [NotMapped]
        public string FiscalNumberDecrypt
        {
            // FiscalNumber is what is stored, so lookups by fiscal number must go through its
            // encrypted form.
            get => CryptorEngine.Decrypt(FiscalNumber);
            // Assigning here overwrites any earlier ciphertext in FiscalNumber.
            set { FiscalNumber = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the marital status.
        /// </summary>
        /// <value>The marital status.</value>
        public string MaritalStatus { get; set; } = string.Empty;

        /// <summary>
        /// Gets the marital status decrypt.
        /// </summary>
        /// <value>The marital status decrypt.</value>
        [NotMapped]
        public string MaritalStatusDecrypt
        {
            // MaritalStatus is kept as encrypted text, not as a code or enum.
            get => CryptorEngine.Decrypt(MaritalStatus);
            set { MaritalStatus = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>The phone.</value>
        public string Phone { get; set; } = string.Empty;

        /// <summary>
        /// Gets the phone decrypt.
        /// </summary>
        /// <value>The phone decrypt.</value>
        [NotMapped]
        public string PhoneDecrypt
        {
            // Phone and Cellphone are encrypted separately, each with its own accessor pair.
            get => CryptorEngine.Decrypt(Phone);
            set { Phone = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the cellphone.
        /// </summary>
        /// <value>The cellphone.</value>
        public string Cellphone { get; set; } = string.Empty;

        /// <summary>
        /// Gets the cellphone decrypt.
        /// </summary>
        /// <value>The cellphone decrypt.</value>
        [NotMapped]
        public string CellphoneDecrypt
        {
            // Decrypts Cellphone on each read.
            get => CryptorEngine.Decrypt(Cellphone);
            set { Cellphone = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        public string Email { get; set; } = string.Empty;

        /// <summary>
        /// Gets the email decrypt.
        /// </summary>
        /// <value>The email decrypt.</value>
        [NotMapped]
        public string EmailDecrypt
        {
            // Email is stored encrypted, so uniqueness or format checks on the Email column see
            // ciphertext.
            get => CryptorEngine.Decrypt(Email);
            set { Email = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the protocol.
        /// </summary>
        /// <value>The protocol.</value>
        public string Protocol { get; set; } = string.Empty;

        /// <summary>
        /// Gets the protocol decrypt.
        /// </summary>
        /// <value>The protocol decrypt.</value>
        [NotMapped]
        public string ProtocolDecrypt
        {
            // Protocol is stored encrypted; read it through this accessor.
            get => CryptorEngine.Decrypt(Protocol);
            set { Protocol = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the package.
        /// </summary>
        /// <value>The package.</value>
        public string Package { get; set; } = string.Empty;

        /// <summary>
        /// Gets the package decrypt.
        /// </summary>
        /// <value>The package decrypt.</value>
        [NotMapped]
        public string PackageDecrypt
        {
            // Package is stored encrypted; read it through this accessor.
            get => CryptorEngine.Decrypt(Package);
            set { Package = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the family.
        /// </summary>
        /// <value>The family.</value>
        public string Family { get; set; } = string.Empty;

        /// <summary>
        /// Gets the family decrypt.
        /// </summary>
        /// <value>The family decrypt.</value>
        [NotMapped]
        public string FamilyDecrypt
        {
            // Family is stored encrypted and decrypted on each read.
            get => CryptorEngine.Decrypt(Family);
            set { Family = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the date registration.
        /// </summary>
        /// <value>The date registration.</value>
        public string DateRegistration { get; set; } = string.Empty;

        /// <summary>
        /// Gets the date registration decrypt.
        /// </summary>
        /// <value>The date registration decrypt.</value>
        [NotMapped]
        public DateTime DateRegistrationDecrypt
        {
            // DateRegistration is a separate field from RegisterDate. Both use the same
            // decrypt-then-parse path.
            get => Conversions.GetDateTime(CryptorEngine.Decrypt(DateRegistration));
            // Format, then encrypt, as for RegisterDateDecrypt.
            set { DateRegistration = CryptorEngine.Encrypt(Conversions.DateTimeToString(value)); }
        }

        /// <summary>
        /// Gets or sets the health observations.
        /// </summary>
        /// <value>The health observations.</value>
        public string HealthObservations { get; set; } = string.Empty;

        /// <summary>
        /// Gets the health observations decrypt.
        /// </summary>
        /// <value>The health observations decrypt.</value>
        [NotMapped]
        public string HealthObservationsDecrypt
        {
            // HealthObservations is stored encrypted and decrypted on each read.
            get => CryptorEngine.Decrypt(HealthObservations);
            set { HealthObservations = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the name of the emergency.
        /// </summary>
        /// <value>The name of the emergency.</value>
        public string EmergencyName { get; set; } = string.Empty;

        /// <summary>
        /// Gets the name of the emergency decrypt.
        /// </summary>
        /// <value>The name of the emergency decrypt.</value>
        [NotMapped]
        public string EmergencyNameDecrypt
        {
            // EmergencyName and EmergencyPhone are encrypted independently, while the visitor's
            // own Name is stored as plain text in this class.
            get => CryptorEngine.Decrypt(EmergencyName);
            set { EmergencyName = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the emergency phone.
        /// </summary>
        /// <value>The emergency phone.</value>
        public string EmergencyPhone { get; set; } = string.Empty;

        /// <summary>
        /// Gets the emergency phone decrypt.
        /// </summary>
        /// <value>The emergency phone decrypt.</value>
        [NotMapped]
        public string EmergencyPhoneDecrypt
        {
            // Decrypted on each read, like the other encrypted fields.
            get => CryptorEngine.Decrypt(EmergencyPhone);
            set { EmergencyPhone = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the weight.
        /// </summary>
        /// <value>The weight.</value>
        public string Weight { get; set; } = string.Empty;

        /// <summary>
        /// Gets the weight decrypt.
        /// </summary>
        /// <value>The weight decrypt.</value>
        [NotMapped]
        public string WeightDecrypt
        {
            // Weight is kept as encrypted text, not as a number; any numeric parsing is left to
            // callers.
            get => CryptorEngine.Decrypt(Weight);
            set { Weight = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the goals.
        /// </summary>
        /// <value>The goals.</value>
        public string Goals { get; set; } = string.Empty;

        /// <summary>
        /// Gets the goals decrypt.
        /// </summary>
        /// <value>The goals decrypt.</value>
        [NotMapped]
        public string GoalsDecrypt
        {
            // Goals is stored encrypted.
            get => CryptorEngine.Decrypt(Goals);
            set { Goals = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the preferences.
        /// </summary>
        /// <value>The preferences.</value>
        public string Preferences { get; set; } = string.Empty;

        /// <summary>
        /// Gets the preferences decrypt.
        /// </summary>
        /// <value>The preferences decrypt.</value>
        [NotMapped]
        public string PreferencesDecrypt
        {
            // Preferences is stored encrypted.
            get => CryptorEngine.Decrypt(Preferences);
            set { Preferences = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the name of the personal trainer.
        /// </summary>
        /// <value>The name of the personal trainer.</value>
        public string PersonalTrainerName { get; set; } = string.Empty;

        /// <summary>
        /// Gets the name of the personal trainer decrypt.
        /// </summary>
        /// <value>The name of the personal trainer decrypt.</value>
        [NotMapped]
        public string PersonalTrainerNameDecrypt
        {
            // PersonalTrainerName and PersonalTrainerSchedule are each encrypted as free text.
            get => CryptorEngine.Decrypt(PersonalTrainerName);
            set { PersonalTrainerName = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the personal trainer schedule.
        /// </summary>
        /// <value>The personal trainer schedule.</value>
        public string PersonalTrainerSchedule { get; set; } = string.Empty;

        /// <summary>
        /// Gets the personal trainer schedule decrypt.
        /// </summary>
        /// <value>The personal trainer schedule decrypt.</value>
        [NotMapped]
        public string PersonalTrainerScheduleDecrypt
        {
            // The schedule is a plain string, not a date; unlike the date fields, it does not go
            // through Conversions.
            get => CryptorEngine.Decrypt(PersonalTrainerSchedule);
            set { PersonalTrainerSchedule = CryptorEngine.Encrypt(value); }
        }

        /// <summary>
        /// Gets or sets the last payment.
        /// </summary>
        /// <value>The last payment.</value>
        public string LastPayment { get; set; } = string.Empty;

        /// <summary>
        /// Gets the last payment decrypt.
        /// </summary>
        /// <value>The last payment decrypt.</value>
        [NotMapped]
        public DateTime LastPaymentDecrypt
        {
            // LastPayment is a date kept as encrypted text: decrypt, then parse with
            // Conversions.GetDateTime.
            get => Conversions.GetDateTime(CryptorEngine.Decrypt(LastPayment));
            // Format, then encrypt. The string column cannot be compared as a date in queries.
            set { LastPayment = CryptorEngine.Encrypt(Conversions.DateTimeToString(value)); }
        }

        /// <summary>
        /// Gets or sets the annuity.
        /// </summary>
        /// <value>The annuity.</value>
        public string Annuity { get; set; } = string.Empty;

        /// <summary>
        /// Gets the annuity decrypt.
        /// </summary>
        /// <value>The annuity decrypt.</value>
        [NotMapped]
        public DateTime AnnuityDecrypt
        {
            // Annuity is read as a DateTime, not as an amount: decrypt, then parse.
            get => Conversions.GetDateTime(CryptorEngine.Decrypt(Annuity));
            // Format, then encrypt, as for the other date fields.
            set { Annuity = CryptorEngine.Encrypt(Conversions.DateTimeToString(value)); }
        }

        /// <summary>
        /// Gets or sets the monthly payment.
        /// </summary>
        /// <value>The monthly payment.</value>
        public string MonthlyPayment { get; set; } = string.Empty;

        /// <summary>
        /// Gets the monthly payment decrypt.
        /// </summary>
        /// <value>The monthly payment decrypt.</value>
        [NotMapped]
        public DateTime MonthlyPaymentDecrypt
        {
            // MonthlyPayment is also read as a DateTime: decrypt, then parse.
            get => Conversions.GetDateTime(CryptorEngine.Decrypt(MonthlyPayment));
            // Format, then encrypt; the stored value is the ciphertext of the formatted date.
            set { MonthlyPayment = CryptorEngine.Encrypt(Conversions.DateTimeToString(value)); }
        }

        /// <summary>
        /// Gets or sets the id client pos.
        /// </summary>
        /// <value>The id client pos.</value>
        public Guid OidClientPos { get; set; } = Guid.Empty;

        /// <summary>
        /// Gets or sets a value indicating whether [allow negative balance].
        /// </summary>
        /// <value><c>true</c> if [allow negative balance]; otherwise, <c>false</c>.</value>
        public bool AllowNegativeBalance { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [allow master association].
        /// </summary>
        /// <value><c>true</c> if [allow master association]; otherwise, <c>false</c>.</value>
        public bool AllowMasterAssociation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [generate random qrcode].
        /// </summary>
        /// <value><c>true</c> if [generate random qrcode]; otherwise, <c>false</c>.</value>
        public bool GenerateRandomQrcode { get; set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>The username.</value>
        public string Username { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the login password.
        /// </summary>
        /// <value>The login password.</value>
        public string LoginPassword { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the criado em.
        /// </summary>
        /// <value>The criado em.</value>
        public DateTime? CreatedAt { get; set; } = DateTime.Now;

        /// <summary>
        /// Gets or sets the atualizado em.
        /// </summary>
        /// <value>The atualizado em.</value>
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// Gets or sets the deletado em.
        /// </summary>
        /// <value>The deletado em.</value>
        public DateTime? DeletedAt { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is new.
        /// </summary>
        /// <value><c>true</c> if this instance is new; otherwise, <c>false</c>.</value>
        [NotMapped]
        public bool IsNew { get; set; }        
    }
}
