using System.Runtime.InteropServices;

namespace FTMSearchRegionChanger
{
    [ComVisible(false)]
    public static class FileAccessHelper
    {
        public static IFileAccess CreateInstance()
        {
            return new FileAccess();
        }
    }

}
