using Microsoft.Win32;
using System;

namespace FTMSearchRegionChanger
{
    public static class Program
    {
        public const string InstallKey = @"SOFTWARE\MacKiev\Family Tree Maker";

        public static int Main(string[] args)
        {
            IRegistryAccess registry = RegistryAccessHelper.CreateInstance();
            if (!registry.OpenSubkey(RegistryHive.LocalMachine, RegistryView.Registry32, InstallKey))
            {
                Console.WriteLine("Family Tree Maker is not installed.");
                return 1;
            }

            var entry = new FTMInstallEntry
            {
                ExePath = registry.GetKeyValue("ExePath") as string,
                LanguageCode = registry.GetKeyValue("LanguageCode") as string
            };
            registry.CloseKey();

            if (args.Length > 0)
            {
                registry.CreateSubkey(RegistryHive.LocalMachine, RegistryView.Registry32, InstallKey);
                registry.SetKeyValue("LanguageCode", args[0], RegistryValueKind.String);
                registry.CloseKey();
                entry.LanguageCode = args[0];
            }

            Console.WriteLine("Family Tree Maker: " + entry.ExePath);
            Console.WriteLine("Search region: " + entry.LanguageCode);
            return 0;
        }
    }
}
