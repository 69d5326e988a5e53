/*
 * Holds a product's id and name. Unlike its siblings, it has no data-contract attributes.
 */
using System;

public enum ProductNameEnum
{
    CALTacho = 1
}

namespace JalvoNor.LicenseDatamodel
{
    public class Product : IProduct
    {
        public Int32 PoductId { get; set; }
        public string ProductName { get; set; }
    }
}
