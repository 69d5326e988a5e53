/*
 * Carries an upgrade key with its license key, product, hardware id, dates and major version
 * number. Unlike UpdateInfo, it has no status and no license file.
 */
using System;
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class UpgradeInfo : IUpgradeInfo
    {
        [DataMember]
        public string  UpgradeKey { get; set; }
        [DataMember]
        public int     ProductId { get; set; }
        [DataMember]
        public DateTime? UpdateEndTime { get; set; }
        [DataMember]
        public DateTime? ActivationTime { get; set; }
        [DataMember]
        public string  LicenseKey { get; set; }
        [DataMember]
        public int VersionMajorNumber { get; set; }
        [DataMember]
        public string  HardwareId { get; set; }
    }
}
