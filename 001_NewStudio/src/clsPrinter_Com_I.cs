namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPrinter_Com_I
    /// クラス概要  : SL / SI コマンドプリンタの設定
    /// 注意事項    : コマンド作成は印刷の課題で追加する
    /// </summary>
    internal class clsPrinter_Com_I
    {
        /// <summary>機種</summary>
        private enIshidaPriType eIshidaPriType = enIshidaPriType.SL400;
        public enIshidaPriType IshidaPriType { get { return this.eIshidaPriType; } set { this.eIshidaPriType = value; } }
        /// <summary>メモリカードを使う</summary>
        private bool bUseMemCard = false;
        public bool UseMemCard { get { return this.bUseMemCard; } set { this.bUseMemCard = value; } }
        /// <summary>プリンタ解像度</summary>
        private int iPrinterDPI = 406;
        public int PrinterDPI { get { return this.iPrinterDPI; } set { this.iPrinterDPI = value; } }
        private bool bMakeCommandFlg = false;
        public bool MakeCommandFlg { get { return this.bMakeCommandFlg; } set { this.bMakeCommandFlg = value; } }
        /// <summary>作成中の印刷コマンド</summary>
        private string sCommandText = "";
        public string CommandText { get { return this.sCommandText; } set { this.sCommandText = value; } }
        // 以下のコマンド作成はコマンドプリンタの課題で作る (今は空のコマンド)
        public static string ChgPointToCom(System.Drawing.PointF pfPoint, int iDpi) { return ""; }
        public static string AddComChr(string sCom) { return ""; }
        public static string PartsRotation(int iRotate, int iDpi, System.Drawing.PointF pfPoint, System.Drawing.SizeF szSize) { return ""; }
        public string GetBitmapTextCommand(System.IO.MemoryStream ms) { return ""; }
    }
}
