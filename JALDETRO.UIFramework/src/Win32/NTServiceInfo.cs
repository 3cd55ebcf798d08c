/*
 * Plain container: a started flag plus path, name and state strings.
 */
namespace JALDETRO.UIFramework.Win32
{
    public class NTServiceInfo
    {
        public bool Started;
        public string PathName;
        public string Name;
        public string State;
    }
}
