// Stand-in for clsTrAPI, the maker's SF printer API (status, paper measurement, feed length, ROM version
// through the printer driver), which this machine lacks. The constructor reports the API as not
// available (iSFFncRet -10); a request still answers at once with the communication error -141, so no
// wait loop spins. The status checks (print window, page dialog) show -141 as the communication-error
// message; the print window's paper measurement and printer information act only on 0, so they end
// without a message.
using System;

namespace New_Studio
{
    internal class clsTrAPI : IDisposable
    {
        /// <summary>-10: API がない</summary>
        public int iSFFncRet = -10;
        public bool bGetStatus = false;
        public int iSFRet = 0;
        public int iRetlblPitch = 0;
        public int iRetVth = 0;
        public int iRetVtl = 0;
        public int iRetFeedLength = 0;
        public int iRetVer = 0;

        public clsTrAPI(string sPrinterName)
        {
        }

        public void SFStatusChk()
        {
            this.iSFRet = -141;
            this.bGetStatus = true;
        }

        /// <summary>0:測定 1:送り長さ 2:ROMバージョン</summary>
        public void SendSFApCommand(clsPageSetting classPageSetting, int iCommand)
        {
            SFStatusChk();
        }

        public void ReleaseTric()
        {
        }

        public void Dispose()
        {
        }
    }
}
