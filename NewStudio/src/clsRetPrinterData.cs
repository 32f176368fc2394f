/*
 * Carries one printer's properties as a plain bag: every property reads and writes its own private
 * field with no checks, so a new instance holds empty strings, false and 0 until the caller fills
 * it in.
 */
namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsRetPrinterData
    /// クラス概要  : プリンタ情報 (clsPrinter_Win.GetPrinterInf の戻り値)
    /// </summary>
    internal class clsRetPrinterData
    {
        private string sDriverName = "";
        public string DriverName { get { return this.sDriverName; } set { this.sDriverName = value; } }
        private string sPortName = "";
        public string PortName { get { return this.sPortName; } set { this.sPortName = value; } }
        private bool bOffline = false;
        public bool Offline { get { return this.bOffline; } set { this.bOffline = value; } }
        /// <summary>ネットワークプリンタ</summary>
        private bool bNetWork = false;
        public bool NetWork { get { return this.bNetWork; } set { this.bNetWork = value; } }
        private int iDpi = 0;
        /// <summary>
        /// Dots per inch; it stays 0 until set, so check it before dividing by it.
        /// </summary>
        public int Dpi { get { return this.iDpi; } set { this.iDpi = value; } }
        /// <summary>待ちジョブ数</summary>
        private int iJobCnt = 0;
        public int JobCnt { get { return this.iJobCnt; } set { this.iJobCnt = value; } }
    }
}
