/*
 * Carries an update key with its product, license key and hardware id, the resulting
 * ActivationStatus and the license file bytes.
 */
using System;
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class UpdateInfo : IUpdateInfo
    {
        [DataMember]
        public string  UpdateKey { get; set; }
        [DataMember]
        public int     ProductId { get; set; }
        [DataMember]
        public DateTime? UpdateEndTime { get; set; }
        [DataMember]
        public DateTime? ActivationTime { get; set; }
        [DataMember]
        public string  LicenseKey { get; set; }
        /// <summary>
        /// Like LicenseInfo.Status, this needs a defined ActivationStatus member to serialize, and
        /// 0 is not one.
        /// </summary>
        [DataMember]
        public ActivationStatus Status { get; set; }
        [DataMember]
        public byte[] Licensefile { get; set; }
        [DataMember]
        public string  HardwareId { get; set; }
    }
}
