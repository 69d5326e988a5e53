/*
 * Member set ActivationInfo implements. A new member here must be added to every implementation
 * and marked [DataMember] there to be serialized.
 */
using System;

namespace JalvoNor.LicenseDatamodel
{
    public interface IActivationInfo
    {
            
            int Id               { get; set; }
            string LicenseKey    { get; set; }
            DateTime ActivationTime { get; set; }
            string HardwareId    { get; set; }
            int ProductId        { get; set; }
            DateTime UpdateEndTime { get; set; }
            int CustomerId       { get; set; }       
    }
}
