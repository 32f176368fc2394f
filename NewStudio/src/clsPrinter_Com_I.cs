using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPrinter_Com_I
    /// クラス概要  : SL / SI コマンドプリンタの設定とラベルのコマンド
    /// 注意事項    : コマンドは ESC + 名前 (AddComChr)。1枚のラベルは ESC A、部品のコマンド、ESC Q枚数 ESC Z。
    ///               位置は ESC V縦 ESC H横 (PrinterDPI のドット)、回転は ESC %0..3 (時計回り 0/90/180/270度)。
    ///               部品は全てビットマップ (白黒の BMP) にして ESC BMPCHG長さ,Base64 で送る
    ///               (MakeCommandFlg の時は ESC GH横バイト数(3桁)縦ドット数(3桁) と1行ずつの16進)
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
        // ***********************************************
        // * 関数名    :  clsPrinter_Com_I.MakeLabelCommand
        // * 機能概要  :  1枚のラベルのコマンドを CommandText に作る (開始、各部品、枚数、終了)
        // * パラメータ説明
        // *   arParts  [I] : 部品 (印刷しない部品は飛ばす)
        // *   iCopies  [I] : 枚数
        // * 返り値説明：0:正常 0未満:部品のエラー (PartsPrint の返り値)
        // ***********************************************
        public int MakeLabelCommand(ArrayList arParts, int iCopies)
        {
            this.CommandText = AddComChr("A") + "\r\n";
            foreach (clsParts_Base cParts in arParts)
            {
                if (cParts.NoPrint)
                    continue;
                int iRet = ((IPrint)cParts).PartsPrint(this);
                if (iRet < 0)
                    return iRet;
            }
            this.CommandText += AddComChr("Q") + iCopies + AddComChr("Z") + "\r\n";
            return 0;
        }

        /// <summary>コマンドの前に ESC を付ける</summary>
        public static string AddComChr(string sCom)
        {
            return clsTools.Chr(27) + sCom;
        }

        /// <summary>位置 (画面単位) を iDpi のドットの位置のコマンドにする</summary>
        public static string ChgPointToCom(PointF pfPoint, int iDpi)
        {
            Point pt = clsTools.GetChgDPIPix_P(pfPoint, iDpi);
            return AddComChr("V") + pt.Y + AddComChr("H") + pt.X;
        }

        // ***********************************************
        // * 関数名    :  clsPrinter_Com_I.PartsRotation
        // * 機能概要  :  プリンタで回転して印刷する時の始点と回転のコマンド
        // *              (始点は回転前の左上が来る角。clsParts_Base.SetPrintRotateMove と同じ)
        // * パラメータ説明
        // *   iRotate  [I] : 回転角 (時計回り)
        // *   pfPoint  [I] : 位置 (回転後の枠の左上、画面単位)
        // *   szSize   [I] : 回転前の大きさ (画面単位)
        // ***********************************************
        public static string PartsRotation(int iRotate, int iDpi, PointF pfPoint, SizeF szSize)
        {
            iRotate = ((iRotate % 360) + 360) % 360;
            PointF pf = pfPoint;
            if (iRotate == 90)
                pf = new PointF(pfPoint.X + szSize.Height, pfPoint.Y);
            else if (iRotate == 180)
                pf = new PointF(pfPoint.X + szSize.Width, pfPoint.Y + szSize.Height);
            else if (iRotate == 270)
                pf = new PointF(pfPoint.X, pfPoint.Y + szSize.Width);
            return ChgPointToCom(pf, iDpi) + AddComChr("%") + (iRotate / 90);
        }

        // ***********************************************
        // * 関数名    :  clsPrinter_Com_I.MakeImageCommand
        // * 機能概要  :  プリンタのドットで作った部品の画像 (回転前) を回転した白黒の BMP にして、
        // *              位置に印刷するコマンドを CommandText に足す (clsParts_Image の BMP と同じ形)
        // ***********************************************
        public void MakeImageCommand(byte[] byImage, PointF pfPoint, SizeF szSize, int iRotate)
        {
            string sCommand = ChgPointToCom(pfPoint, this.PrinterDPI) + AddComChr("%") + "0";
            MemoryStream ms = new MemoryStream();
            clsParts_Image.MakeBlackBmp(byImage, ms, szSize, iRotate, clsOption.sSavePath + "Rogo.bmp", this.PrinterDPI, true);
            if (this.MakeCommandFlg == false)
            {
                string sBase64 = Convert.ToBase64String(ms.ToArray());
                sCommand = sCommand + AddComChr("BMPCHG") + sBase64.Length + "," + sBase64;
            }
            else
            {
                sCommand = sCommand + this.GetBitmapTextCommand(ms);
            }
            this.CommandText = this.CommandText + sCommand + "\r\n";
        }

        // ***********************************************
        // * 関数名    :  clsPrinter_Com_I.GetBitmapTextCommand
        // * 機能概要  :  白黒の BMP をプリンタのグラフィックのコマンド (16進) にする
        // *              ESC GH + 横のバイト数 (3桁) + 縦のドット数 (3桁) + 1行ずつ黒を1にした16進
        // * 返り値説明：コマンド (読めない画像は "")
        // ***********************************************
        public string GetBitmapTextCommand(MemoryStream ms)
        {
            if (ms.Length == 0)
                return "";
            ms.Position = 0;
            using (Bitmap bmp = new Bitmap(ms))
            {
                int iBytes = (bmp.Width + 7) / 8;
                StringBuilder sb = new StringBuilder(AddComChr("GH") + iBytes.ToString("000") + bmp.Height.ToString("000"));
                foreach (string sRow in clsPrinter_Com_Rcl.GetBitRows(bmp))
                {
                    string sBits = sRow.PadRight(iBytes * 8, '0');
                    for (int i = 0; i < iBytes; i++)
                    {
                        sb.Append(Convert.ToByte(sBits.Substring(i * 8, 8), 2).ToString("X2"));
                    }
                }
                return sb.ToString();
            }
        }
    }
}
