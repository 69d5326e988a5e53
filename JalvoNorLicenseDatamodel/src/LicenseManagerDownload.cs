/*
 * Bundles a license manager program and its configuration file as raw bytes, together with the
 * license key and the manager name, so one message carries both files.
 */
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    // Used for download from product activation server
    public class LicenseManagerDownload : ILicenseManagerDownload
    {
        [DataMember]
        public string LicenseKey { get; set; }
        [DataMember]
        public string LicenseManagerName { get; set; }
        [DataMember]
        public byte[] LicenseMgrfile { get; set; }
        [DataMember]
        public byte[] LicenseMgrCfgfile { get; set; }
    }
}
