/*
 * Member set CustomerInfo implements. ILicenseInfo and IXmlLicenseFile expose the concrete
 * CustomerInfo, so this interface alone cannot stand in for it there.
 */
namespace JalvoNor.LicenseDatamodel
{
    public interface ICustomerInfo
    {
        // Customer ID
        int CustomerId        { get; set; }
        string FirstName      { get; set; }
        string Surname        { get; set; }
        string Companyname    { get; set; }
        string Street         { get; set; }
        string Housenumber    { get; set; }
        string Country        { get; set; }
        string Zipcode        { get; set; }
        string City           { get; set; }
        string Email          { get; set; }
        string Telephone      { get; set; }

    }
}
