/*
 * Member set XmlLicenseFile implements. Apart from the nested CustomerInfo, every member is a
 * string, so readers must parse the dates and versions themselves.
 */
namespace JalvoNor.LicenseDatamodel
{
    public interface IXmlLicenseFile
    {
        string StartRuntimeDemo { get; set; }
        string RuntimeDemo { get; set; }
        string License { get; set; }
        string HardwareId { get; set; }
        string RuntimeEndOfUpdate { get; set; }
        string ProductName { get; set; }
        string MajorVersion { get; set; }
        CustomerInfo CustomerInfo { get; set; }
        string UpgradeKey { get; set; }
    }
}
