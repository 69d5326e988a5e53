/*
 * Member set UpdateVersion implements: major, minor, revision and build numbers plus the
 * availability flag.
 */
namespace JalvoNor.LicenseDatamodel
{
    public interface IUpdateVersion
    {
        int VersionMajorNumber { get; set; }
        int VersionMinorNumber { get; set; }
        int VersionRevisionNumber { get; set; }
        int VersionBuildNumber { get; set; }
        bool NewVersionAvailable { get; set; }
    }
}
