/*
 * Carries a four-part version number and a flag for whether a new version is available. The flag
 * is stored on its own; nothing here derives it from the numbers.
 */
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class UpdateVersion: IUpdateVersion
    {
        [DataMember]
        public int VersionMajorNumber { get; set; }
        [DataMember]
        public int VersionMinorNumber { get; set; }
        [DataMember]
        public int VersionRevisionNumber { get; set; }
        [DataMember]
        public int VersionBuildNumber { get; set; }
        [DataMember]
        public bool NewVersionAvailable { get; set; }
    }
}
