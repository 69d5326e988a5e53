/*
 * Carries one activation record linking a license key and hardware id to a product and customer,
 * and is serialized under its property names.
 */
using System;
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class ActivationInfo : IActivationInfo
    {
        [DataMember]
        public int     Id { get; set; }
        [DataMember]
        public string  LicenseKey { get; set; }
        [DataMember]
        public DateTime ActivationTime { get; set; }
        [DataMember]
        public string  HardwareId { get; set; }
        [DataMember]
        public int     ProductId { get; set; }
        /// <summary>
        /// UpdateEndTime is not nullable here, so an unset value travels as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime UpdateEndTime { get; set; }
        [DataMember]
        public int CustomerId { get; set; }
    }
}
