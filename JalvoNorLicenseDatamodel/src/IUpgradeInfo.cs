/*
 * Member set UpgradeInfo implements. Its dates are nullable, and VersionMajorNumber is a plain int
 * that reads 0 when unset.
 */
using System;

namespace JalvoNor.LicenseDatamodel
{
    public interface IUpgradeInfo
    {
            string UpgradeKey { get; set; }
            int ProductId { get; set; }
            DateTime? UpdateEndTime { get; set; }
            DateTime? ActivationTime { get; set; }
            string LicenseKey { get; set; }
            int VersionMajorNumber { get; set; }
            string HardwareId { get; set; }
    }
}
