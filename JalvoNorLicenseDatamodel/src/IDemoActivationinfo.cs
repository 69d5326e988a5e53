/*
 * Member set of a demo activation, implemented by DemoActivationinfo, whose members match it one
 * to one.
 */
using System;

namespace JalvoNor.LicenseDatamodel
{
    public interface IDemoActivationinfo
    {
            string HardwareId    { get; set; }
            int ProductId        { get; set; }
            DateTime ActivationTime { get; set; }
            int Demoduration { get; set; }
            int VersionMajorNumber { get; set; }
    }
}
