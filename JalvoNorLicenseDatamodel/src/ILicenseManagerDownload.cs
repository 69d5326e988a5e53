/*
 * Member set LicenseManagerDownload implements: a key, a name and two files as byte arrays.
 */
namespace JalvoNor.LicenseDatamodel
{
    public interface ILicenseManagerDownload
    {
        string LicenseKey { get; set; }
        string LicenseManagerName { get; set; }
        byte[] LicenseMgrfile { get; set; }
        byte[] LicenseMgrCfgfile { get; set; }
    }
}
