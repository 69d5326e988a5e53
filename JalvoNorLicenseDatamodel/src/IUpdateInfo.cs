/*
 * Member set UpdateInfo implements. It shares LicenseKey, ProductId and HardwareId with
 * IUpgradeInfo but adds a status and the license file bytes.
 */
using System;

namespace JalvoNor.LicenseDatamodel
{
    public interface IUpdateInfo
    {
            string UpdateKey  { get; set; }
            int     ProductId { get; set; }
            DateTime? UpdateEndTime { get; set; }
            DateTime? ActivationTime { get; set; }
            string LicenseKey  { get; set; }
            ActivationStatus Status { get; set; }
            byte[] Licensefile { get; set; }
            string HardwareId  { get; set; }
    }
}
