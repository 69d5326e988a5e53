/*
 * Records a demo activation for one hardware id and product, with the demo length and the major
 * version number it applies to, as a serializable contract.
 */
using System;
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class DemoActivationinfo : IDemoActivationinfo
    {
        [DataMember]
        public string  HardwareId { get; set; }
        [DataMember]
        public int     ProductId { get; set; }
        [DataMember]
        public DateTime ActivationTime { get; set; }
        [DataMember]
        public int Demoduration { get; set; }
        [DataMember]
        public int VersionMajorNumber { get; set; }
    }
}
