using System;
using System.Security.Cryptography;
using System.Text;

namespace track.domain.Helpers
{
    /// <summary>
    /// Cifra e decifra os dados pessoais guardados (AES, sempre com o mesmo resultado para o mesmo texto),
    /// com a chave que o anfitrião põe na variável de ambiente TRACK_CRYPTOR_KEY.
    /// </summary>
    public static class CryptorEngine
    {
        /// <summary>
        /// The key is read from the environment on every call, so a missing variable fails at first
        /// use, not at startup.
        /// </summary>
        private static byte[] Key => Convert.FromBase64String(Environment.GetEnvironmentVariable("TRACK_CRYPTOR_KEY")
            ?? throw new InvalidOperationException("TRACK_CRYPTOR_KEY is not set: it holds the personal data key, a 32-byte AES key in base64."));
        /// <summary>
        /// Using the same IV on every call is what makes equal texts give equal ciphertexts.
        /// Changing it leaves stored values unreadable.
        /// </summary>
        private static readonly byte[] Iv = Encoding.ASCII.GetBytes("tr4ck-d0m41n-iv!");
        /// <summary>
        /// This encoding throws on invalid bytes. Bytes that decrypt without a padding error but
        /// are not valid UTF-8 therefore end in the catch instead of coming back as garbled text.
        /// </summary>
        private static readonly Encoding StrictUtf8 = new UTF8Encoding(false, true);

        public static string Encrypt(string text)
        {
            // Null and empty both come back as empty, never as null.
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            using Aes aes = Aes.Create();
            aes.Key = Key;
            return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(text), Iv));
        }

        /// <summary>
        /// Um texto que não foi cifrado (registo antigo, coluna já decifrada) é devolvido tal como está.
        /// </summary>
        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            try
            {
                using Aes aes = Aes.Create();
                aes.Key = Key;
                return StrictUtf8.GetString(aes.DecryptCbc(Convert.FromBase64String(text), Iv));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException || ex is ArgumentException)
            {
                return text;
            }
        }
    }
}
