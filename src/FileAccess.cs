using System.Runtime.InteropServices;

namespace FTMSearchRegionChanger
{
    public interface IFileAccess
    {
    }

    [ComVisible(false)]
    public class FileAccess : IFileAccess
    {
    }
}
