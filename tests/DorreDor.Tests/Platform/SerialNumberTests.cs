/*
 * Round-trips serial numbers through SerialNumber. A generator gets its feature, user count and
 * optional expiry set, and its Value produces the serial text. The string constructor then parses
 * that text back. The tests cover lowercase input, the marker for a missing expiry, the older
 * release 1 layout, and a feature block whose checksum does not match.
 */
using System;
using DorreDor.Licensing;
using Xunit;

namespace DorreDor.Tests.Platform
{
    public class SerialNumberTests
    {
        [Fact]
        public void GeneratedSerialDecodesToItsFeatureUsersAndExpiry()
        {
            SerialNumber generator = new SerialNumber();
            generator.ProductFeature = Features.Professional;
            generator.NumberOfUsers = 5;
            generator.ExpiryDate = new DateTime(2008, 1, 1);
            string serial = generator.Value;

            // Lowercasing the serial checks that parsing ignores letter case.
            SerialNumber decoded = new SerialNumber(serial.ToLower());

            // 19 characters are four 4-character blocks plus three hyphens.
            Assert.Equal(19, serial.Length);
            Assert.Equal(Features.Professional, decoded.ProductFeature);
            Assert.Equal(5, decoded.NumberOfUsers);
            Assert.Equal(new DateTime(2008, 1, 1), decoded.ExpiryDate);
            Assert.True(decoded.ContainsExpiryDate);
            // The expiry lies in the past, so HasExpired is true and DaysToExpire comes out
            // negative, computed the same way as the expected value.
            Assert.True(decoded.HasExpired);
            Assert.Equal(new DateTime(2008, 1, 1).Subtract(DateTime.Today).Days, decoded.DaysToExpire);
        }

        [Fact]
        public void SerialWithoutExpiryNeverExpires()
        {
            SerialNumber generator = new SerialNumber();
            generator.NumberOfUsers = 2;
            string serial = generator.Value;

            SerialNumber decoded = new SerialNumber(serial);

            // Index 12 skips "XXXX-XXXX-XX", so these are the last two characters of the third
            // block, which read "FF" when no expiry is set.
            Assert.Equal("FF", serial.Substring(12, 2));
            Assert.False(decoded.ContainsExpiryDate);
            Assert.False(decoded.HasExpired);
            // No feature was set on the generator, and the serial decodes as Lite.
            Assert.Equal(Features.Lite, decoded.ProductFeature);
        }

        [Fact]
        public void OldAllDigitVersionBlockIsAProfessionalRelease1Serial()
        {
            // Release 1 serials end in a validation block of digits instead of version and feature.
            SerialNumber decoded = new SerialNumber("DXGY-1234-ABYW-5616");

            Assert.Equal(Features.Professional, decoded.ProductFeature);
            Assert.Equal(3, decoded.NumberOfUsers);
            // The expected expiry is 100 days after the base date, and Value returns the input
            // text unchanged.
            Assert.Equal(new DateTime(2007, 6, 1).AddDays(100), decoded.ExpiryDate);
            Assert.Equal("DXGY-1234-ABYW-5616", decoded.Value);
        }

        [Fact]
        public void FeatureBlockWithABadChecksumIsIgnored()
        {
            SerialNumber generator = new SerialNumber();
            generator.ProductFeature = Features.Professional;
            string serial = generator.Value;
            // The last character, index 18, is swapped to a different value, 'F' becomes '4' and
            // anything else becomes 'F', so the feature block no longer matches its checksum.
            string tampered = serial.Substring(0, 18) + (serial[18] == 'F' ? "4" : "F");

            Assert.Equal(Features.Professional, new SerialNumber(serial).ProductFeature);
            // A failed checksum falls back to Lite instead of throwing.
            Assert.Equal(Features.Lite, new SerialNumber(tampered).ProductFeature);
        }
    }
}
