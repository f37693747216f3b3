using Microsoft.Win32;
using Xunit;

namespace FTMSearchRegionChanger.Tests
{
    public class RegistryAccessTests
    {
        private const string TestKey = @"SOFTWARE\FTMSearchRegionChanger.Tests";

        [Fact]
        public void WritesReadsAndDeletesAKey()
        {
            IRegistryAccess registry = RegistryAccessHelper.CreateInstance();
            Assert.True(registry.CreateSubkey(RegistryHive.CurrentUser, RegistryView.Default, TestKey));
            registry.SetKeyValue("LanguageCode", "de-DE", RegistryValueKind.String);
            registry.CloseKey();

            Assert.True(registry.OpenSubkey(RegistryHive.CurrentUser, RegistryView.Default, TestKey));
            Assert.Equal("de-DE", registry.GetKeyValue("LanguageCode"));
            Assert.Equal("none", registry.GetKeyValue("Missing", "none"));
            registry.CloseKey();

            registry.DeleteSubkey(RegistryHive.CurrentUser, RegistryView.Default, TestKey);
            Assert.False(registry.OpenSubkey(RegistryHive.CurrentUser, RegistryView.Default, TestKey));
        }
    }
}
