/*
 * Checks that datamodel classes survive a write and read through DataContractSerializer in memory,
 * and that instances left at their defaults cannot be serialized.
 */
using System.IO;
using System.Runtime.Serialization;
using JalvoNor.LicenseDatamodel;
using Xunit;

namespace JalvoNorLicenseManager.Tests
{
    public class DataContractTests
    {
        /// <summary>
        /// Writes to a MemoryStream and rewinds it to 0 before reading; without the rewind
        /// ReadObject would start at the end of the data.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void LicenseInfoKeepsKeyStatusAndCustomerData()
        {
            LicenseInfo read = RoundTrip(new LicenseInfo()
            {
                LicenseKey = "ABCD-1234",
                Status = ActivationStatus.LicenseKey_is_valid,
                CustomerData = new CustomerInfo() { CustomerId = 42, Surname = "Nordmann", Zipcode = "0150" }
            });

            Assert.Equal("ABCD-1234", read.LicenseKey);
            Assert.Equal(ActivationStatus.LicenseKey_is_valid, read.Status);
            // The nested CustomerInfo has to come back as well, not only the top-level fields.
            Assert.Equal(42, read.CustomerData.CustomerId);
            Assert.Equal("Nordmann", read.CustomerData.Surname);
            Assert.Equal("0150", read.CustomerData.Zipcode);
        }

        [Fact]
        public void StatusZeroIsRefused()
        {
            // A newly constructed LicenseInfo keeps Status at the enum's default; Assert.Throws
            // covers both writing and reading, so either step may throw.
            Assert.Throws<SerializationException>(() => RoundTrip(new LicenseInfo()));
            Assert.Throws<SerializationException>(() => RoundTrip(new UpdateInfo()));
        }
    }
}
