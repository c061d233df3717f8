/*
 * Row shape attaching one scale rule to one scale service, with its restriction text and colors
 * stored as strings. UI-only properties wrap those strings: the color properties convert through
 * ConvertToColor and ConvertToString, and Restriction1 and Restriction2 read and rewrite the first
 * two '|'-separated parts of Restrictions.
 */
using track.domain.Helpers;
using track.domain.Attributes;
using System.Xml.Serialization;
using FastDeepCloner;
using System.Text.Json.Serialization;
using System.Drawing;
using track.domain.Constants;
using System.Linq;

namespace track.domain.Entities
{
    [TableName("ScalesServicesRules")]
    public class ScaleServiceRuleDto
    {
        [Key]
        public Guid IdScalesServicesRules { get; set; } = Guid.NewGuid();
        public Guid IdScalesRules { get; set; } = Guid.Empty;
        public Guid IdScalesServices { get; set; } = Guid.Empty;
        public string Restrictions { get; set; } = "";
        public string TextColor { get; set; } = "";
        public string BackColor { get; set; } = "";
        public DateTime? CreatedAt { get; set; } = DateTime.Now;
        public DateTime? UpdatedAt { get; set; }
        public DateTime? DeletedAt { get; set; }

        #region Extra Fields for UI
        [NotMapped]
        public string Description { get; set; } = "";

        [NotMapped]
        public Color BackColorAsColor
        {
            // Each read converts the stored string again, and setting a Color rewrites BackColor,
            // so the string stays the stored form.
            get { return BackColor.ConvertToColor(); }
            set { BackColor = value.ConvertToString(); }
        }

        [NotMapped]
        public Color TextColorAsColor
        {
            // Same wrapping as BackColorAsColor, applied to TextColor.
            get { return TextColor.ConvertToColor(); }
            set { TextColor = value.ConvertToString(); }
        }

        [NotMapped]
        public string Restriction1
        {
            get
            {
                // Returns the text before the first '|', or the whole string when there is none;
                // "8|3" gives "8", and a null Restrictions gives an empty string.
                string[] p = (Restrictions ?? string.Empty).Split(new char[] { '|' });
                if (p.Length == 0)
                    return string.Empty;
                return p[0];
            }
            set
            {
                // The list is padded to at least two parts, so the result always holds a '|'. An
                // empty Restrictions set to "8" becomes "8|", "a|b|c" set to "x" becomes "x|b|c"
                // with later parts kept, and a null value is stored as an empty part.
                List<string> p = new List<string>((Restrictions ?? string.Empty).Split(new char[] { '|' }));
                if (p.Count < 2)
                    p.Add(string.Empty);
                p[0] = value ?? string.Empty;
                Restrictions = string.Join("|", p);
            }
        }

        [NotMapped]
        public string Restriction2
        {
            get
            {
                string[] p = (Restrictions ?? string.Empty).Split(new char[] { '|' });
                // Needs at least two parts: "8" gives an empty string, while "8|3" gives "3".
                if (p.Length <= 1)
                    return string.Empty;
                return p[1];
            }
            set
            {
                // Padding makes index 1 exist before it is written, so "8" set to "3" becomes
                // "8|3". A null value is stored as an empty part.
                List<string> p = new List<string>((Restrictions ?? string.Empty).Split(new char[] { '|' }));
                if (p.Count < 2)
                    p.Add(string.Empty);
                p[1] = value ?? string.Empty;
                Restrictions = string.Join("|", p);
            }
        }
        #endregion
    }
}
