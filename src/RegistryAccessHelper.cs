using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace FTMSearchRegionChanger
{
    [ComVisible(false)]
    public static class RegistryAccessHelper
    {
        public static IRegistryAccess CreateInstance()
        {
            return new RegistryAccess();
        }
    }

    [ComVisible(false)]
    public class RegistryAccess : IRegistryAccess
    {
        public RegistryAccess() { }

        private RegistryKey _registryKey = null;

        public void DeleteSubkey(RegistryHive key, RegistryView view, string subkey)
        {
            using (var baseKey = RegistryKey.OpenBaseKey(key, view))
            {
                baseKey.DeleteSubKeyTree(subkey);

            }
        }
        public bool OpenSubkey(RegistryHive key, RegistryView view, string subkey)
        {
            _registryKey = RegistryKey.OpenBaseKey(key, view).OpenSubKey(subkey);
            return _registryKey != null;
        }

        public bool CreateSubkey(RegistryHive key, RegistryView view, string subkey)
        {
            _registryKey = RegistryKey.OpenBaseKey(key, view).CreateSubKey(subkey);
            return _registryKey != null;
        }

        public object GetKeyValue(string keyName)
        {
            return _registryKey != null ? _registryKey.GetValue(keyName) : null;
        }

        public object GetKeyValue(string keyName, object defaultValue)
        {
            return _registryKey?.GetValue(keyName, defaultValue);
        }

        public void SetKeyValue(string keyName, object keyValue, RegistryValueKind valueKind)
        {
            _registryKey?.SetValue(keyName, keyValue, valueKind);
        }

        public void CloseKey()
        {
            _registryKey?.Close();
            _registryKey?.Dispose();
        }
    }

}
