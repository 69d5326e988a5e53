/*
 * Member set Product implements: a 32-bit id and a name.
 */
using System;

namespace JalvoNor.LicenseDatamodel
{
    public interface IProduct
    {


        Int32 PoductId { get; set; }
        String ProductName { get; set; }

    }
}
