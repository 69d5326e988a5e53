/*
 * Member set LicenseInfo implements. It omits CustomerId, which LicenseInfo adds as a string, so
 * code typed against the interface cannot reach it.
 */
using System;

namespace JalvoNor.LicenseDatamodel
{
    public interface ILicenseInfo
    {
            string LicenseKey    { get; set; }
            int ProductId        { get; set; }
            DateTime ActivationTime { get; set; }
            string HardwareId    { get; set; }
            DateTime? UpdateEndTime { get; set; }
            CustomerInfo CustomerData { get; set; }
            byte[] Licensefile {get;set;}
            ActivationStatus Status { get; set; }
            string IpAdress { get; set; }
            int Demoduration { get; set; }
            int VersionMajorNumber { get; set; }
            // product.productname
            string ProductName { get; set; }

            // endring activationtime-time length of demo
            //  ActTime   = activationtime + DemoLength
            DateTime ActTime { get; set; }

            /// <summary>
            /// CountOfActivations, VersionMinorNumber and VersionRevisionsNumber are plain ints, so
            /// an unset value reads as 0 rather than null.
            /// </summary>
            int CountOfActivations { get; set; }
            int VersionMinorNumber { get; set; }
            int VersionRevisionsNumber { get; set; }
    }
}
