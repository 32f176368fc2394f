// Stand-in for clsUsb, the maker's USB printer access (connection check, SL/SI status, enabled USB
// ports, sending). No USB printer is attached here: not connected, no status, no ports, nothing sent.
namespace New_Studio
{
    internal static class clsUsb
    {
        public static bool UsbConnectChk(string sPortName)
        {
            return false;
        }

        /// <summary>SL/SI のステータス応答 ("" は応答なし)</summary>
        public static string GetUsbStatus_SISL(string sPortName)
        {
            return "";
        }

        /// <summary>使える USB ポート ("USB001,USB002"、無ければ "")</summary>
        public static string GetEnabledUsbPortNo()
        {
            return "";
        }

        /// <summary>0:OK -1:送れない</summary>
        public static int SendData(string sPortName, byte[] byData)
        {
            return -1;
        }
    }
}
