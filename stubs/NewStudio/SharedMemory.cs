// Stand-in for SharedMemory, the SL/SI status that StatusServer.exe keeps in shared memory named
// "<port>_MAP". StatusServer is not started here (clsTools.OSChk gives 0 outside Windows), so no
// status exists: -99, which the callers show as "status could not be read".
namespace New_Studio
{
    internal static class SharedMemory
    {
        public static int GetSharedStatus(string sMapName)
        {
            return -99;
        }
    }
}
