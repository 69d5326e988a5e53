namespace JalvoNor.LicenseManager.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the strings in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("JalvoNor.LicenseManager.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Shown before the program ends on a virtual machine or a remote desktop session.
        /// </summary>
        internal static string ERROR_VM
        {
            get { return ResourceManager.GetString("ERROR_VM", Culture); }
        }
    }
}
