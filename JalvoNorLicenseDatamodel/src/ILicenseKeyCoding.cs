/*
 * Member set LicenseKeyCoding implements, typing three of its five values as the global key-coding
 * enums.
 */
namespace JalvoNor.LicenseDatamodel
{
    public interface ILicenseKeyCoding
    {
        ProductKeyTypeEnum ProductKeyType { get; set; }
        int ProductName { get; set; }
        ProductKindLicenseEnum ProductKindLicense { get; set; }
        int ProductMainVersion { get; set; }
        ProductResellerEnum ProductReseller { get; set; }

    }
}
