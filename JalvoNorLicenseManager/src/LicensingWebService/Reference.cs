/*
 * Client proxy for the activation service's two SOAP operations, both answered with a LicenseInfo.
 * Each method puts its argument in a one-element array, Invoke sends it as a document/literal
 * wrapped request under the SOAP action given in its attribute, and the first element of the
 * returned array is cast back to LicenseInfo.
 */
namespace JalvoNor.LicenseManager.LicensingWebService
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    using JalvoNor.LicenseDatamodel;

    /// <summary>
    /// Proxy of the activation server's web service, in the form a web reference generates. It
    /// sends the datamodel's own classes. Tools.LicenseWebservice sets its Url.
    /// </summary>
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_ILicenseService", Namespace = "http://tempuri.org/")]
    public partial class LicenseService : SoapHttpClientProtocol
    {
        /// <summary>
        /// In wrapped style the answer is read from an ActivateLicenseKeyResponse element holding
        /// ActivateLicenseKeyResult, the shape the test server writes back.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ILicenseService/ActivateLicenseKey", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public LicenseInfo ActivateLicenseKey([XmlElement(IsNullable = true)] LicenseInfo licenseInfo)
        {
            // Invoke blocks until the answer arrives; a SOAP fault comes back as a SoapException
            // and a failed connection as a WebException.
            object[] results = this.Invoke("ActivateLicenseKey", new object[] { licenseInfo });
            // A nil result element gives null here.
            return ((LicenseInfo)(results[0]));
        }

        /// <summary>
        /// The same envelope shape as ActivateLicenseKey, but the parameter is a
        /// DemoActivationinfo.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ILicenseService/ActivateDemo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public LicenseInfo ActivateDemo([XmlElement(IsNullable = true)] DemoActivationinfo demoActivationinfo)
        {
            object[] results = this.Invoke("ActivateDemo", new object[] { demoActivationinfo });
            return ((LicenseInfo)(results[0]));
        }
    }
}
