using Microsoft.Win32;
using System;
using System.IO;
using Xunit;

namespace FTMSearchRegionChanger.Tests
{
    public class ProgramTests : IDisposable
    {
        private readonly TextWriter _console = Console.Out;
        private readonly StringWriter _output = new StringWriter();

        public ProgramTests()
        {
            Console.SetOut(_output);
        }

        public void Dispose()
        {
            Console.SetOut(_console);
            using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                baseKey.DeleteSubKeyTree(Program.InstallKey, false);
            }
        }

        private static void Install()
        {
            IRegistryAccess registry = RegistryAccessHelper.CreateInstance();
            registry.CreateSubkey(RegistryHive.LocalMachine, RegistryView.Registry32, Program.InstallKey);
            registry.SetKeyValue("ExePath", @"C:\FTM\FTM.exe", RegistryValueKind.String);
            registry.SetKeyValue("LanguageCode", "en-US", RegistryValueKind.String);
            registry.CloseKey();
        }

        [Fact]
        public void ShowsTheStoredSearchRegion()
        {
            Install();
            Assert.Equal(0, Program.Main(new string[0]));
            Assert.Equal("Family Tree Maker: C:\\FTM\\FTM.exe" + Environment.NewLine
                + "Search region: en-US" + Environment.NewLine, _output.ToString());
        }

        [Fact]
        public void ChangesTheSearchRegion()
        {
            Install();
            Assert.Equal(0, Program.Main(new[] { "en-GB" }));
            Assert.Contains("Search region: en-GB", _output.ToString());

            IRegistryAccess registry = RegistryAccessHelper.CreateInstance();
            Assert.True(registry.OpenSubkey(RegistryHive.LocalMachine, RegistryView.Registry32, Program.InstallKey));
            Assert.Equal("en-GB", registry.GetKeyValue("LanguageCode"));
            Assert.Equal(@"C:\FTM\FTM.exe", registry.GetKeyValue("ExePath"));
            registry.CloseKey();
        }

        [Fact]
        public void AnswersWhenNotInstalled()
        {
            Assert.Equal(1, Program.Main(new string[0]));
            Assert.Equal("Family Tree Maker is not installed." + Environment.NewLine, _output.ToString());
        }
    }
}
