/*
 * Checks that the employee and visitor DTOs keep ciphertext in each stored property and plain text
 * in the matching Decrypt property. It also checks that CryptorEngine takes its key from the
 * TRACK_CRYPTOR_KEY environment variable. Each test writes through one side and reads the other,
 * so both directions are covered. The key test changes process-wide state and then restores it,
 * which is why TestSettings turns off parallel runs and seeds a random key first.
 */
using track.domain.Entities;
using track.domain.Helpers;
using Xunit;

namespace track.domain.Tests
{
    public class EncryptedDataTests
    {
        [Fact]
        public void EmployeeFieldIsStoredEncryptedAndReadBackPlain()
        {
            var employee = new EmployeeDto();
            // A new DTO reads as empty text or zero when nothing has been stored yet.
            Assert.Equal(string.Empty, employee.FiscalNumberDecrypt);
            Assert.Equal(0, employee.DependenceNumberDecrypt);

            employee.FiscalNumberDecrypt = "123456789";
            employee.AddressDecrypt = "Rua de São João, 5º Esq.";

            Assert.NotEqual("123456789", employee.FiscalNumber);
            Assert.Equal("123456789", employee.FiscalNumberDecrypt);
            Assert.Equal("Rua de São João, 5º Esq.", employee.AddressDecrypt);
            // Encrypting the same text twice under one key gives the same stored value, so stored
            // fields can be compared directly.
            Assert.Equal(employee.FiscalNumber, new EmployeeDto { FiscalNumberDecrypt = "123456789" }.FiscalNumber);
        }

        [Fact]
        public void VisitorFieldIsStoredEncryptedAndReadBackPlain()
        {
            var visitor = new VisitorDto();
            Assert.Equal(string.Empty, visitor.DocNumberDecrypt);

            visitor.DocNumberDecrypt = "CC 12345678";

            Assert.NotEqual("CC 12345678", visitor.DocNumber);
            Assert.Equal("CC 12345678", visitor.DocNumberDecrypt);
        }

        [Fact]
        public void EncryptedDatesRoundTripAndBirthdaySetsAuxiliar()
        {
            var birth = new DateTime(1990, 3, 7, 10, 20, 30);
            var employee = new EmployeeDto { DateBirthDecrypt = birth };

            // Setting the birth date also fills Auxiliar with the month and day as MMdd, so 7
            // March gives 0307.
            Assert.Equal("0307", employee.Auxiliar);
            Assert.DoesNotContain("1990", employee.DateBirth);
            // Copying the stored string into a fresh DTO restores the full date and time, seconds
            // included.
            Assert.Equal(birth, new EmployeeDto { DateBirth = employee.DateBirth }.DateBirthDecrypt);
            employee.DateBirth = new EmployeeDto { DateBirthDecrypt = birth.AddYears(1) }.DateBirth;
            Assert.Equal(birth.AddYears(1), employee.DateBirthDecrypt);

            var visitor = new VisitorDto { RegisterDateDecrypt = birth };
            Assert.DoesNotContain("1990", visitor.RegisterDate);
            Assert.Equal(birth, visitor.RegisterDateDecrypt);
        }

        [Fact]
        public void KeyComesFromTheSetting()
        {
            var key = Environment.GetEnvironmentVariable("TRACK_CRYPTOR_KEY");
            var stored = CryptorEngine.Encrypt("123456789");
            try
            {
                // A different 32-byte key changes the output, yet ciphertext made under the old
                // key comes back unchanged instead of throwing.
                Environment.SetEnvironmentVariable("TRACK_CRYPTOR_KEY", Convert.ToBase64String(new byte[32]));
                Assert.NotEqual(stored, CryptorEngine.Encrypt("123456789"));
                Assert.Equal(stored, CryptorEngine.Decrypt(stored));

                Environment.SetEnvironmentVariable("TRACK_CRYPTOR_KEY", null);
                // With no key set, decryption throws instead of passing the value through.
                Assert.Throws<InvalidOperationException>(() => CryptorEngine.Decrypt(stored));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TRACK_CRYPTOR_KEY", key);
            }
        }

        [Fact]
        public void PlainStoredValueStaysReadable()
        {
            // Values written straight to the stored properties that are not ciphertext are
            // returned as they are by the Decrypt properties.
            var employee = new EmployeeDto { FiscalNumber = "PT500100200", Nib = "0000 0000 0000 0000 0000 0" };
            var visitor = new VisitorDto { Company = "QUJDRA==" };

            Assert.Equal("PT500100200", employee.FiscalNumberDecrypt);
            Assert.Equal("0000 0000 0000 0000 0000 0", employee.NibDecrypt);
            Assert.Equal("QUJDRA==", visitor.CompanyDecrypt);
        }
    }
}
