/*
 * Joins a product's data with one of its license keys: activation limit, update and demo
 * durations, and the full four-part version with its release time.
 */
using System;
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class ProductInfoAndLicenseKey: IProductInfoAndLicenseKey
    {
        [DataMember]
        public int  ProductId { get; set; }
        [DataMember]
        public string Key { get; set; }
        /// <summary>
        /// Nullable members travel as null when unset, so readers must check HasValue. The plain
        /// int members arrive as 0 instead.
        /// </summary>
        [DataMember]
        public DateTime? ActivationTime { get; set; }
        [DataMember]
        public int? MaxActivationCount { get; set; }
        [DataMember]
        public int  VersionMaxMajorNumber { get; set; }
        [DataMember]
        public DateTime? UpdateEndTime { get; set; }
        [DataMember]
        public int? CustomerId { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public int? DemoDuration { get; set; }
        [DataMember]
        public int UpdateDuration { get; set; }
        /// <summary>
        /// Majornumber, MinorNumber, Revisionnumber and Buildnumber together form a four-part
        /// version, in the same order as System.Version.
        /// </summary>
        [DataMember]
        public int Majornumber { get; set; }
        [DataMember]
        public int MinorNumber { get; set; }
        [DataMember]
        public int Revisionnumber { get; set; }
        [DataMember]
        public int Buildnumber { get; set; }
        [DataMember]
        public DateTime? ReleaseTime { get; set; }
    }
}
