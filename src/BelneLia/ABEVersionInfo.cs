/*
 * Holds compile-time string constants for product identity, file version, GUID prefixes, suite
 * version strings and a registry key path, with several built by concatenating others.
 */
namespace BelneLia
{
    internal class ABEVersionInfo
    {
        public const string CompanyName = "Contoso Software, Inc.";
        /// <summary>
        /// Const string concatenation is folded at compile time, so a change to CompanyName flows
        /// into every constant built from it on recompile.
        /// </summary>
        public const string LegalTrademark = "BelneLia is a registered trademark of " + CompanyName;
        public const string LegalCopyright = "Copyright © " + CompanyName + "Copyright 2002-2020"; 
        public const string DisplayVersionName = "V12";
        public const string ProductName = "Contoso Basic Engineering " + DisplayVersionName;

        public const string FileVersion = "380.0.0.320";
        public const string guidLibraryPrefix = "38000000";
        public const string guidInterfacePrefix = "380001";
        public const string guidCoClassPrefix = "380003";

        public const string versionSuiteMajorMinor = "380";
        public const string versionSuiteMajorDotMinor = "38.0";

        public const string registryKeyPath = "Software\\BelneLia\\Contoso Basic Engineering\\";
    }
}
