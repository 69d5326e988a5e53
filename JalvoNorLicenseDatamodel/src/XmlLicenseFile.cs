/*
 * Defines the status codes and key-coding enumerations shared across the contracts, plus the
 * license file content. Every enum starts at 1, so 0, the default of any enum field, matches no
 * member. The license file carries every date and version as a string, so readers must parse the
 * text back in whatever format the writer used.
 */
using System.Runtime.Serialization;

/// <summary>
/// DataContractSerializer writes these members by name, not by number. Renaming one breaks clients
/// built against the old name, and adding one breaks older clients that receive it.
/// </summary>
public enum ActivationStatus
{
    Unknown                                 = 1,
    LicenseKey_not_found                    = 2,
    LicenseKey_not_valid                    = 3,
    LicenseKey_is_valid                     = 4,
    Too_many_invalid_last_hour              = 5,
    Demo_Period_exceeded                    = 6,
    Demo_Period_active                      = 7,
    Hardware_Key_Not_Exist                  = 8,
    Too_many_activations                    = 9,
    LicenseKey_is_valid_new_hardware_id     = 10,
    Update_key_no_valid                     = 11,
    Update_key_not_for_this_product         = 12,
    Update_key_in_use                       = 13,
    Update_key_valid                        = 14,
    Upgrade_key_no_valid                    = 15,
    Upgrade_key_not_for_this_product        = 16,
    Upgrade_key_in_use                      = 17,
    Upgrade_key_valid                       = 18,
    LicenseKey_is_valid_and_not_used        = 19,
    LicenseKey_is_assigned_to_other_HardwareKey = 20,
    LicenseKey_UpdateTimeExceeded = 21,
}

/// <summary>
/// This is the key type of a product key, as held in LicenseKeyCoding.ProductKeyType.
/// </summary>
public enum ProductKeyTypeEnum
{
    MainKey = 1,
    UdateKey = 2,
    UpgradeKey = 3
}

public enum ProductResellerEnum
{
    CAL = 1,
    Sonstige = 2
}

public enum ProductKindLicenseEnum
{
    SingleLicense = 1,
    ServerLicense = 2
}

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    // Used for download transfer from License Data manager
    public class XmlLicenseFile: IXmlLicenseFile
    {
        [DataMember]
        // Fist activation time  +1year
        public string StartRuntimeDemo { get; set; }
        [DataMember]
        // time  of end of demoperiod
        public string RuntimeDemo { get; set; }
        [DataMember]
        // License key received from product key transmitted by license
        // server
        public string License { get; set; }
        [DataMember]
        // Hardware key returned from license manager itself
        public string HardwareId { get; set; }
        [DataMember]
        // Update time as defined for activated product
        public string RuntimeEndOfUpdate { get; set; }
        [DataMember]
        // product product name itself e.g. Multi-Fleet-Chart
        public string ProductName { get; set; }
        [DataMember]
        // version number of product fo which license key is valid 
        public string MajorVersion { get; set; }
        [DataMember]
        // Costumer data used from License server to allow full function of license manager
        public CustomerInfo CustomerInfo { get; set; }
        [DataMember]
        public string UpgradeKey { get; set; }
    }

}
