/*
 * Fixed log texts for key checks. As consts they compile into callers, so any edit needs the
 * callers rebuilt.
 */
using System;


namespace JalvoNor.LicenseDatamodel
{
    public class LogTexts
    {
        public const String LicenseNotValid =         "License key not valid";
        public const String LicenseValid =            "License key valid";
        public const String LicenseNotFound =         "License key not found";
    }
}
