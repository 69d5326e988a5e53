/*
 * Carries the whole outcome of a license check or activation in one contract: key, hardware id and
 * product, nested customer data, license file bytes and an ActivationStatus, plus demo and version
 * details.
 */
using System;
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class LicenseInfo : ILicenseInfo
    {
        [DataMember]
        public string  LicenseKey { get; set; }
        [DataMember]
        public int     ProductId { get; set; }
        [DataMember]
        public DateTime ActivationTime { get; set; }
        [DataMember]
        public string  HardwareId { get; set; }
        /// <summary>
        /// Nullable, unlike in ActivationInfo, so an unset end of updates travels as null.
        /// </summary>
        [DataMember]
        public DateTime? UpdateEndTime { get; set; }
        [DataMember]
        // Customer table: customer_id
        public string CustomerId { get; set; }
        [DataMember]
        public CustomerInfo CustomerData { get; set; }
        [DataMember]
        // licensefile in table license
        public byte[] Licensefile { get; set; }      
        /// <summary>
        /// Status must hold a defined ActivationStatus member before serialization. The enum starts
        /// at 1, so the default 0 of a new instance has no name, and DataContractSerializer rejects
        /// it.
        /// </summary>
        [DataMember]
        public ActivationStatus Status { get; set; }
        [DataMember]
        public string IpAdress { get; set; }
        [DataMember]
        // Durationtime for product demo
        public int Demoduration { get; set; }
        [DataMember]
        public int VersionMajorNumber { get; set; }
        [DataMember]
        // product.productname
        public string ProductName { get; set; }
        [DataMember]
        // endring activationtime-time length of demo
        public DateTime ActTime { get; set; }
        [DataMember]
        // the amount of activations in activation table
        public int CountOfActivations { get; set; }
        [DataMember]
        public int VersionMinorNumber { get; set; }
        [DataMember]
        public int VersionRevisionsNumber { get; set; }
   }
}
