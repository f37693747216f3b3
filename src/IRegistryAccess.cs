using Microsoft.Win32;

namespace FTMSearchRegionChanger
{
    public interface IRegistryAccess
    {
        void DeleteSubkey(RegistryHive key, RegistryView view, string subkey);
        bool OpenSubkey(RegistryHive key, RegistryView view, string subkey);
        bool CreateSubkey(RegistryHive key, RegistryView view, string subkey);
        object GetKeyValue(string keyName);
        object GetKeyValue(string keyName, object defaultValue);
        void SetKeyValue(string keyName, object keyValue, RegistryValueKind valueKind);
        void CloseKey();
    }
}
