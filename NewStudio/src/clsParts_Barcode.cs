/*
 * Turns the part's PrintData into a one-row barcode image. GetCodeData checks the characters for
 * the barcode type, enforces UPC/JAN digit counts, splits off any add-on digits, and adds check
 * digits, NW7 start and stop characters, or the EAN128 AI. GetBarMatrix encodes the result with
 * ZXing and appends hand-built UPC/EAN add-on modules after a gap. MakeBarCodeFile scales that row
 * to the part size at a DPI and can also save it as PNG. PartsCheck runs the same path for
 * validation and lets too-short data pass while still editing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsParts_Barcode
    /// クラス概要  : バーコード部品 (ZXing.Net で符号化)
    /// 注意事項    : 画像は PartsSize の幅に入る最大の整数ドットのモジュール幅、高さは PartsSize の高さで作る。
    ///               UPC/JAN の補助コード (A2/A5) はデータの最後の2/5桁
    /// </summary>
    internal class clsParts_Barcode : clsParts_Base, IPrint, ISetup, IEdit
    {
        #region 部品情報の定義
        // 種類
        protected enBarcodeType eBarcodeType = enBarcodeType.Code39;
        public enBarcodeType BarcodeType { get { return this.eBarcodeType; } set { this.eBarcodeType = value; } }
        // NW7 のスタート・ストップ文字 (A-D)
        protected string sStartCode = "A";
        /// <summary>
        /// Only NW7 uses StartCode and StopCode; each must be a single A–D letter, in either case,
        /// or GetCodeData returns -1.
        /// </summary>
        public string StartCode { get { return this.sStartCode; } set { this.sStartCode = value; } }
        protected string sStopCode = "A";
        public string StopCode { get { return this.sStopCode; } set { this.sStopCode = value; } }
        // Code128 / EAN128 のコードセット
        protected enStartCode128 eStartCode128 = enStartCode128.CaseAuto;
        /// <summary>
        /// A value other than CaseAuto affects only Code128 and EAN128, where GetBarMatrix passes
        /// it to ZXing as a forced code set.
        /// </summary>
        public enStartCode128 StartCode128 { get { return this.eStartCode128; } set { this.eStartCode128 = value; } }
        // EAN128 のAI (データの前に付ける)
        protected string sEanAI = "";
        /// <summary>
        /// The AI is placed before the data, and it is not part of the check digit calculation.
        /// </summary>
        public string EanAI { get { return this.sEanAI; } set { this.sEanAI = value; } }
        // 色
        protected Color colBarColor = Color.Black;
        public Color BarColor { get { return this.colBarColor; } set { this.colBarColor = value; } }
        #endregion

        public clsParts_Barcode()
        {
            this.PartsType = enPartsType.Barcode;
        }

        #region IPrint メンバ
        public int PartsPrint(clsDisp_Main classDisp_Main)
        {
            this.PaintDisp(classDisp_Main);
            return 0;
        }

        public int PartsPrint(clsPrinter_Win classPrinter_Win)
        {
            return this.PrintWin(classPrinter_Win);
        }

        // コマンドプリンタには作った画像をビットマップで送る
        int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
        {
            return this.PrintComImage(classPrinter_Com_Ishida);
        }

        int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
        {
            return this.PrintComImage(classPrinter_Com_Rcl);
        }
        #endregion

        #region 符号化
        /// <summary>種類ごとに使える文字 (null:ASCII 0-127)</summary>
        private string GetUseChr()
        {
            // A null result means any character up to 0x7F is allowed. NW7 allows only the first
            // 16 characters of NW7_CHR. ITF, UPC and JAN types fall to the digits-only default.
            switch (this.BarcodeType)
            {
                case enBarcodeType.Code39:
                    return clsChkdejit.CODE39_CHR;
                case enBarcodeType.NW7:
                    return clsChkdejit.NW7_CHR.Substring(0, 16);
                case enBarcodeType.Code39_Full:
                case enBarcodeType.Code93:
                case enBarcodeType.Code128:
                case enBarcodeType.EAN128:
                    return null;
                default:
                    return "0123456789";
            }
        }

        // ***********************************************
        // * 関数名    :  clsParts_Barcode.InputDataChk
        // * 機能概要  :  1文字がこのバーコードに使えるか (キー入力毎)
        // ***********************************************
        public bool InputDataChk(string ch)
        {
            string sUse = GetUseChr();
            foreach (char c in ch)
            {
                // Each character must be at most 0x7F when there is no character list, or must
                // appear in the list when there is one; an empty string passes.
                if (sUse == null ? c > 0x7F : sUse.IndexOf(c) < 0)
                    return false;
            }
            return true;
        }

        // ***********************************************
        // * 関数名    :  clsParts_Barcode.GetCodeData
        // * 機能概要  :  符号化する文字列 (チェックデジット、スタート・ストップ、AI を付ける)
        // * パラメータ説明
        // *   sData    [I]  : データ
        // *   sAddOn   [O]  : 補助コードの数字 (無ければ "")
        // * 返り値説明：符号化する文字列 (規則に合わない時は null、iRet に -1:使えない文字 -14:桁数)
        // ***********************************************
        public string GetCodeData(string sData, out string sAddOn, out int iRet)
        {
            sAddOn = "";
            iRet = 0;
            bool bAscii = GetUseChr() == null;
            // For ASCII types the control notation is converted before the check, so the converted
            // characters are what is checked against 0x7F.
            if (bAscii)
                sData = clsTools.TextToCtrl(sData);
            else if (this.BarcodeType == enBarcodeType.Code39 && sData.Length >= 2 && sData.StartsWith("*") && sData.EndsWith("*"))
                sData = sData.Substring(1, sData.Length - 2);
            if (!InputDataChk(sData))
            {
                iRet = -1;
                return null;
            }
            int iAdd = 0;
            int[] arLen = null;
            switch (this.BarcodeType)
            {
                // Add-on types take the last 2 or 5 digits of the data as the add-on.
                case enBarcodeType.UPCA_A2: case enBarcodeType.UPCE_A2: iAdd = 2; break;
                case enBarcodeType.UPCA_A5: case enBarcodeType.UPCE_A5: iAdd = 5; break;
            }
            switch (this.BarcodeType)
            {
                // Each list gives the allowed lengths of the main part, with or without its check
                // digit.
                case enBarcodeType.UPCA: case enBarcodeType.UPCA_A2: case enBarcodeType.UPCA_A5: arLen = new int[] { 11, 12 }; break;
                case enBarcodeType.UPCE: case enBarcodeType.UPCE_A2: case enBarcodeType.UPCE_A5: arLen = new int[] { 6, 7, 8 }; break;
                case enBarcodeType.JAN13: arLen = new int[] { 12, 13 }; break;
                case enBarcodeType.JAN8: arLen = new int[] { 7, 8 }; break;
            }
            if (arLen != null)
            {
                // For example, UPCA_A5 with 17 digits gives a 12-digit main part and a 5-digit
                // add-on. Data shorter than the add-on gives an empty main part, which the length
                // test rejects with -14.
                string sMain = sData.Substring(0, Math.Max(sData.Length - iAdd, 0));
                if (sData.Length < iAdd || Array.IndexOf(arLen, sMain.Length) < 0)
                {
                    iRet = -14;
                    return null;
                }
                sAddOn = sData.Substring(sMain.Length);
                // UPC-E の6桁はナンバーシステム 0
                return sMain.Length == 6 ? "0" + sMain : sMain;
            }
            switch (this.BarcodeType)
            {
                case enBarcodeType.Code39:
                case enBarcodeType.Code39_Full:
                    // Code39 and Code39_Full get a MOD43 check character only when ChkdejitUse is
                    // set.
                    return this.ChkdejitUse ? sData + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD43) : sData;
                case enBarcodeType.ITF_Int:
                    // The check digit is added before the even-length test. For example, 5 digits
                    // plus a check digit makes 6 and is accepted, but 6 digits plus a check digit
                    // makes 7 and returns -14.
                    if (this.ChkdejitUse)
                        sData += clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait3);
                    if (sData.Length % 2 != 0)
                        iRet = -14;
                    return iRet == 0 ? sData : null;
                case enBarcodeType.NW7:
                    string sStart = this.StartCode.ToUpper();
                    string sStop = this.StopCode.ToUpper();
                    if (sStart.Length != 1 || sStop.Length != 1 || "ABCD".IndexOf(sStart[0]) < 0 || "ABCD".IndexOf(sStop[0]) < 0)
                    {
                        iRet = -1;
                        return null;
                    }
                    // モジュラス16 はスタート・ストップを含めて計算し、ストップの前に置く
                    return sStart + sData + (this.ChkdejitUse ? clsChkdejit.CalcChkdejit(sStart + sData + sStop, enChkdejitType.MOD16) : "") + sStop;
                case enBarcodeType.EAN128:
                    // The MOD10 check digit covers the data only, and the AI is placed in front
                    // afterwards.
                    return this.EanAI + sData + (this.ChkdejitUse ? clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait3) : "");
                default:
                    // Code93 and Code128 data is passed through unchanged.
                    return sData;
            }
        }

        /// <summary>ZXing の種類</summary>
        private BarcodeFormat GetFormat()
        {
            switch (this.BarcodeType)
            {
                case enBarcodeType.Code39: case enBarcodeType.Code39_Full: return BarcodeFormat.CODE_39;
                case enBarcodeType.ITF_Int: return BarcodeFormat.ITF;
                case enBarcodeType.UPCA: case enBarcodeType.UPCA_A2: case enBarcodeType.UPCA_A5: return BarcodeFormat.UPC_A;
                case enBarcodeType.UPCE: case enBarcodeType.UPCE_A2: case enBarcodeType.UPCE_A5: return BarcodeFormat.UPC_E;
                case enBarcodeType.JAN13: return BarcodeFormat.EAN_13;
                case enBarcodeType.JAN8: return BarcodeFormat.EAN_8;
                case enBarcodeType.NW7: return BarcodeFormat.CODABAR;
                case enBarcodeType.Code93: return BarcodeFormat.CODE_93;
                // Code128 and EAN128 both fall here; EAN128 is separated later by the GS1 hint.
                default: return BarcodeFormat.CODE_128;
            }
        }

        // ***********************************************
        // * 関数名    :  clsParts_Barcode.GetBarMatrix
        // * 機能概要  :  データのモジュールの並び (高さ1、補助コード付き)
        // * 返り値説明：0:OK -1:使えない文字 -2:データなし -14:桁数・チェックデジット -3:符号化できない
        // ***********************************************
        public int GetBarMatrix(string sData, out BitMatrix bm)
        {
            bm = null;
            if (string.IsNullOrEmpty(sData))
                return -2;
            string sAddOn;
            int iRet;
            string sCode = GetCodeData(sData, out sAddOn, out iRet);
            // GetCodeData's own error code (-1 or -14) is returned as it is.
            if (sCode == null)
                return iRet;
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            // With no margin, the width of bmMain is the number of modules, which the add-on
            // placement and scaling rely on.
            hints[EncodeHintType.MARGIN] = 0;
            if (this.BarcodeType == enBarcodeType.EAN128)
                hints[EncodeHintType.GS1_FORMAT] = true;
            if (this.StartCode128 != enStartCode128.CaseAuto && (this.BarcodeType == enBarcodeType.Code128 || this.BarcodeType == enBarcodeType.EAN128))
                hints[EncodeHintType.FORCE_CODE_SET] = this.StartCode128.ToString().Substring(4);
            BitMatrix bmMain;
            try
            {
                // Width 0 and height 1 ask for one row at the symbol's own module width.
                bmMain = new MultiFormatWriter().encode(sCode, GetFormat(), 0, 1, hints);
            }
            catch (ArgumentException)
            {
                // 桁数は合っているのでチェックデジットの誤り
                return (this.GetFormat() == BarcodeFormat.CODE_128 || this.GetFormat() == BarcodeFormat.CODE_93) ? -3 : -14;
            }
            catch (Exception)
            {
                return -3;
            }
            // The result is the main modules, a 9-module gap, then the add-on. A 5-digit add-on is
            // 4 + 5×7 + 4×2 = 47 modules, so the row is bmMain.Width + 56 wide; a 2-digit add-on
            // is 20 modules.
            bool[] arAdd = MakeAddOn(sAddOn);
            int iGap = arAdd.Length > 0 ? 9 : 0;
            // The new matrix starts all false, so only dark modules need setting and the gap stays
            // light.
            bm = new BitMatrix(bmMain.Width + iGap + arAdd.Length, 1);
            for (int x = 0; x < bmMain.Width; x++)
                if (bmMain[x, 0])
                    bm[x, 0] = true;
            for (int x = 0; x < arAdd.Length; x++)
                if (arAdd[x])
                    bm[bmMain.Width + iGap + x, 0] = true;
            return 0;
        }

        /// <summary>数字の奇数パリティ (L) のモジュール、偶数パリティ (G) は R (L の反転) の逆順</summary>
        private static readonly string[] arL = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        /// <summary>5桁補助コードのパリティ (チェック値ごと、G:偶数)</summary>
        private static readonly string[] arParity5 = { "GGLLL", "GLGLL", "GLLGL", "GLLLG", "LGGLL", "LLGGL", "LLLGG", "LGLGL", "LGLLG", "LLGLG" };

        // ***********************************************
        // * 関数名    :  clsParts_Barcode.MakeAddOn
        // * 機能概要  :  UPC/JAN の補助コード (2桁・5桁) のモジュール
        // ***********************************************
        private static bool[] MakeAddOn(string sAddOn)
        {
            // With no add-on there are no modules, so GetBarMatrix also adds no gap.
            if (sAddOn == "")
                return new bool[0];
            string sParity;
            if (sAddOn.Length == 2)
            {
                // For example, "34" gives 34 % 4 = 2, so the parity is "GL".
                sParity = new string[] { "LL", "LG", "GL", "GG" }[int.Parse(sAddOn) % 4];
            }
            else
            {
                // Weights are 3 at even positions and 9 at odd ones. For example, "24699" gives
                // 6+36+18+81+27 = 168, and 168 % 10 = 8 selects "LGLLG".
                int iSum = 0;
                for (int i = 0; i < 5; i++)
                    iSum += (sAddOn[i] - '0') * (i % 2 == 0 ? 3 : 9);
                sParity = arParity5[iSum % 10];
            }
            // "1011" begins the add-on, and "01" is placed before every digit after the first.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("1011");
            for (int i = 0; i < sAddOn.Length; i++)
            {
                if (i > 0)
                    sb.Append("01");
                string sL = arL[sAddOn[i] - '0'];
                if (sParity[i] == 'L')
                    sb.Append(sL);
                else
                    for (int j = 6; j >= 0; j--)
                        sb.Append(sL[j] == '0' ? '1' : '0');
            }
            bool[] arRet = new bool[sb.Length];
            for (int i = 0; i < sb.Length; i++)
                arRet[i] = sb[i] == '1';
            return arRet;
        }

        // ***********************************************
        // * 関数名    :  clsParts_Barcode.MakeBarCodeFile
        // * 機能概要  :  PrintData のバーコードを iDpi の画像にして PartsImage にする
        // * パラメータ説明
        // *   bFileOut [I] : 画像を sSavePath の「部品名.png」にも書く
        // *   iDpi     [I] : 解像度
        // * 返り値説明：0:OK それ以外は GetBarMatrix と同じ
        // ***********************************************
        public int MakeBarCodeFile(bool bFileOut, int iDpi)
        {
            BitMatrix bm;
            int iRet = GetBarMatrix(this.PrintData, out bm);
            // On failure the image is cleared, but the data and DPI that were tried are still
            // stored.
            if (iRet != 0)
            {
                this.PartsImage = null;
                this.sMadeData = this.PrintData;
                this.iMadeDpi = iDpi;
                return iRet;
            }
            Size sz = clsTools.GetChgDPIPix_S(this.PartsSize, iDpi);
            // The bar module width is the largest whole number of dots that fits the part width,
            // at least 1. For example, 320 dots over 151 modules gives 2. Without a width the
            // fallback is iDpi/100, and without a height it is iDpi/2.
            int iMod = sz.Width > 0 ? Math.Max(sz.Width / bm.Width, 1) : Math.Max(iDpi / 100, 1);
            SetPicture(bm, iMod, sz.Height > 0 ? sz.Height : iDpi / 2, this.BarColor, iDpi);
            if (bFileOut)
                this.PartsImage.Save(clsOption.sSavePath + this.PartsName + ".png", System.Drawing.Imaging.ImageFormat.Png);
            return 0;
        }

        protected override int MakePicture(int iDpi)
        {
            // Building the image through MakePicture never writes a file.
            return MakeBarCodeFile(false, iDpi);
        }
        #endregion

        // ***********************************************
        // * 関数名    :  clsParts_Barcode.PartsCheck
        // * 機能概要  :  データチェック (データチェックの規則とバーコードの規則)
        // * 返り値説明：0:OK -11..-13:ChkBaseData -14:桁数・チェックデジット -1:使えない文字 -2:データなし(印刷前) -3:符号化できない
        // ***********************************************
        public int PartsCheck(string sData, bool bPrintFlg, bool bMsgFlg)
        {
            // A null value is checked as empty text, and empty data while editing skips encoding.
            sData = sData ?? "";
            int iRet = ChkBaseData(sData, bPrintFlg);
            if (iRet == 0 && (sData != "" || bPrintFlg))
            {
                BitMatrix bm;
                iRet = GetBarMatrix(sData, out bm);
                // 印刷前でなければ桁数の不足は後で入力できる
                if (!bPrintFlg && iRet == -14)
                    iRet = 0;
            }
            return ShowChkMsg(iRet, bMsgFlg);
        }

        #region IEdit メンバ
        public void PartsEdit(clsPageSetting ClassPageSetting)
        {
        }
        #endregion

        public clsParts_Base Clone()
        {
            clsParts_Barcode NewPartsClass = new clsParts_Barcode();
            NewPartsClass.BarcodeType = this.BarcodeType;
            NewPartsClass.StartCode = this.StartCode;
            NewPartsClass.StopCode = this.StopCode;
            NewPartsClass.StartCode128 = this.StartCode128;
            NewPartsClass.EanAI = this.EanAI;
            NewPartsClass.BarColor = this.BarColor;
            // CloneBase copies the base-class state after all six barcode settings have been
            // copied.
            CloneBase(NewPartsClass);
            return NewPartsClass;
        }
    }
}
