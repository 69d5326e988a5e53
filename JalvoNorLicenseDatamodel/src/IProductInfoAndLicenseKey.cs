/*
 * Member set ProductInfoAndLicenseKey implements. Nullable members can be absent, while the
 * version numbers and UpdateDuration are plain ints that default to 0, so a reader cannot tell an
 * unset version from version 0.
 */
using System;

namespace JalvoNor.LicenseDatamodel
{
    public interface IProductInfoAndLicenseKey
    {
         int  ProductId { get; set; }
         string Key { get; set; }
         DateTime? ActivationTime { get; set; }
         int? MaxActivationCount { get; set; }
         int  VersionMaxMajorNumber { get; set; }
         DateTime? UpdateEndTime { get; set; }
         int? CustomerId { get; set; }
         string ProductName { get; set; }
         int? DemoDuration { get; set; }
         int UpdateDuration { get; set; }
         int Majornumber { get; set; }
         int MinorNumber { get; set; }
         int Revisionnumber { get; set; }
         int Buildnumber { get; set; }
         DateTime? ReleaseTime { get; set; }
    }
}
