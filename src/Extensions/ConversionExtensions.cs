/*
 * Wraps the CryptorEngine and Conversions helpers as extension methods, so callers can write
 * text.Decrypt() or text.GetInt(). Each method passes its single argument straight through and
 * adds no logic of its own.
 */
using System;
using System.Drawing;
using track.domain.Helpers;

namespace track.domain.Extensions
{
    public static class ConversionExtensions
    {
        /// <summary>
        /// CryptorEngine uses a fixed IV, so the same text always gives the same ciphertext; null
        /// or empty input returns an empty string.
        /// </summary>
        public static string Encrypt(this string value)
        {
            return CryptorEngine.Encrypt(value);
        }

        /// <summary>
        /// Text that is not valid base64 or fails to decrypt comes back unchanged instead of
        /// throwing.
        /// </summary>
        public static string Decrypt(this string value)
        {
            return CryptorEngine.Decrypt(value);
        }

        public static DateTime GetDateTime(this string value)
        {
            return Conversions.GetDateTimeFromString(value);
        }

        public static int GetInt(this string value)
        {
            return Conversions.GetIntFromString(value);
        }

        public static string DateTimeToString(this DateTime date)
        {
            return Conversions.DateTimeToString(date);
        }

        public static bool GetBool(this int value)
        {
            return Conversions.GetBool(value);
        }

        public static Color ConvertToColor(this string htmlColor)
        {
            return Conversions.ConvertToColor(htmlColor);
        }

        public static string ConvertToString(this Color color)
        {
            return Conversions.ConvertToString(color);
        }
    }
}
