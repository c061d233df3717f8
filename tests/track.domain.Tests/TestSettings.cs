using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Xunit;

// One test swaps the personal data key, which every test that encrypts reads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace track.domain.Tests
{
    internal static class TestSettings
    {
        /// <summary>
        /// Runs before any test, so every encryption has a key; a random key per run keeps tests
        /// off fixed ciphertexts.
        /// </summary>
        [ModuleInitializer]
        internal static void SetPersonalDataKey()
        {
            Environment.SetEnvironmentVariable("TRACK_CRYPTOR_KEY", Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)));
        }
    }
}
