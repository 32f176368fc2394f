using System.Drawing;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsDisp_Main
    /// クラス概要  : 表示画面 (部品は画面単位で描く)
    /// 注意事項    : バーコード・２次元コードの画像は PrinterDPI で作り、縮小して表示する
    /// </summary>
    internal class clsDisp_Main
    {
        /// <summary>描画先 (PageUnit は Pixel、1単位 = 画面単位)</summary>
        private Graphics gDispGraphics;
        public Graphics DispGraphics { get { return this.gDispGraphics; } set { this.gDispGraphics = value; } }
        /// <summary>印刷するプリンタの解像度</summary>
        private int iPrinterDPI = 300;
        public int PrinterDPI { get { return this.iPrinterDPI; } set { this.iPrinterDPI = value; } }

        public clsDisp_Main(Graphics g, int iDpi)
        {
            this.DispGraphics = g;
            this.PrinterDPI = iDpi;
        }
    }
}
