namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsSendCommand
    /// クラス概要  : コマンドプリンタ・バーコードリーダーへの送信設定
    /// 注意事項    : 送受信は印刷の課題で追加する
    /// </summary>
    internal class clsSendCommand
    {
        /// <summary>送信方法 (SendType の値)</summary>
        public static class UsrPort
        {
            public const int UsbToIsh = 0;
            public const int CommToIsh = 1;
            public const int Lan = 3;
        }

        /// <summary>送信先プリンタの種類</summary>
        private enPrinterType ePrinterType = enPrinterType.Windows;
        public enPrinterType PrinterType { get { return this.ePrinterType; } set { this.ePrinterType = value; } }
        private enRclPriType eRclPriType = enRclPriType.DURA_SR;
        public enRclPriType RclPriType { get { return this.eRclPriType; } set { this.eRclPriType = value; } }
        private enIshidaPriType eIshidaPriType = enIshidaPriType.SL400;
        public enIshidaPriType IshidaPriType { get { return this.eIshidaPriType; } set { this.eIshidaPriType = value; } }
        /// <summary>0:USB 1:COM 2:LPT 3:LAN</summary>
        private int iSendType = UsrPort.UsbToIsh;
        public int SendType { get { return this.iSendType; } set { this.iSendType = value; } }
        private int iPortNo = 1;
        public int PortNo { get { return this.iPortNo; } set { this.iPortNo = value; } }
        private int iBaudorate = 9600;
        public int Baudorate { get { return this.iBaudorate; } set { this.iBaudorate = value; } }
        private int iDataBits = 8;
        public int DataBits { get { return this.iDataBits; } set { this.iDataBits = value; } }
        private int iStopBits = 1;
        public int StopBits { get { return this.iStopBits; } set { this.iStopBits = value; } }
        /// <summary>0:なし 1:奇数 2:偶数</summary>
        private int iParity = 0;
        public int Parity { get { return this.iParity; } set { this.iParity = value; } }
        /// <summary>0:なし</summary>
        private int iHandshake = 0;
        public int Handshake { get { return this.iHandshake; } set { this.iHandshake = value; } }
        private string sIPAdress = "";
        public string IPAdress { get { return this.sIPAdress; } set { this.sIPAdress = value; } }
    }
}
