/*
 * Groups the key-coding values of a product key: key type, product, license kind, main version and
 * reseller.
 */
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class LicenseKeyCoding : ILicenseKeyCoding
    {
        [DataMember]
        public ProductKeyTypeEnum ProductKeyType { get; set; }
        /// <summary>
        /// ProductName is an int here, unlike the string ProductName in the other contracts.
        /// </summary>
        [DataMember]
        public int ProductName { get; set; }
        [DataMember]
        public ProductKindLicenseEnum ProductKindLicense { get; set; }
        [DataMember]
        public int ProductMainVersion { get; set; }
        [DataMember]
        public ProductResellerEnum ProductReseller { get; set; }
    }
}
