/*
 * Turns the part's PrintData into a 2D code image. GetCodeMatrix checks the characters, converts
 * the control notation with clsTools.TextToCtrl, picks the ZXing format and hints from CodeType,
 * and encodes a BitMatrix with no margin. MakeCodeImage scales that matrix to the part's pixel
 * size at the requested DPI and passes it to SetPicture, and each public Make method and
 * MakePicture go through it. PartsCheck runs the same encoding only to validate data, and the
 * print entry points hand drawing to the base class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix.Encoder;
using ZXing.QrCode.Internal;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsParts_2DCode
    /// クラス概要  : ２次元コード部品 (ZXing.Net で符号化)
    /// 注意事項    : 画像は PartsSize に入る最大の整数ドットのモジュールで作る。
    ///               ZXing.Net に QR モデル1、マイクロQR、マイクロPDF417 の符号化は無いので、
    ///               それぞれ QR モデル2 (最小の型番)、QR モデル2、コンパクトPDF417 で作る
    /// </summary>
    internal class clsParts_2DCode : clsParts_Base, IPrint, ISetup, IEdit
    {
        #region 部品情報の定義
        // 種類
        protected enCodeType eCodeType = enCodeType.QRType2;
        public enCodeType CodeType { get { return this.eCodeType; } set { this.eCodeType = value; } }
        // 色
        protected Color colCodeColor = Color.Black;
        public Color CodeColor { get { return this.colCodeColor; } set { this.colCodeColor = value; } }
        #endregion

        public clsParts_2DCode()
        {
            this.PartsType = enPartsType.D2Code;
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
        private bool IsDataMatrix()
        {
            // InputDataChk uses this to limit DataMatrix text to U+00FF, while QR and PDF417
            // accept any character from U+0020 upward.
            return this.CodeType == enCodeType.DMatrix_Square || this.CodeType == enCodeType.DMatrix_Rect;
        }

        // ***********************************************
        // * 関数名    :  clsParts_2DCode.InputDataChk
        // * 機能概要  :  1文字が使えるか (制御文字は "@<NAME>" で書く。データマトリックスは U+00FF まで)
        // ***********************************************
        public bool InputDataChk(string ch)
        {
            // Rejects every character below 0x20 except CR and LF, and for DataMatrix anything
            // above 0xFF; for example a tab fails for all types, and 'é' (0xE9) passes for
            // DataMatrix while 'あ' does not. An empty string returns true.
            foreach (char c in ch)
            {
                if ((c < 0x20 && c != '\r' && c != '\n') || (IsDataMatrix() && c > 0xFF))
                    return false;
            }
            return true;
        }

        // ***********************************************
        // * 関数名    :  clsParts_2DCode.GetCodeMatrix
        // * 機能概要  :  データのモジュールの並び
        // * 返り値説明：0:OK -1:使えない文字 -2:データなし -3:符号化できない (多すぎる)
        // ***********************************************
        public int GetCodeMatrix(string sData, out BitMatrix bm)
        {
            bm = null;
            // An empty check comes first, so null or "" returns -2 rather than -1.
            if (string.IsNullOrEmpty(sData))
                return -2;
            // The check runs on the typed text before TextToCtrl, so it applies to the "@<NAME>"
            // form and not to the characters that notation is converted into.
            if (!InputDataChk(sData))
                return -1;
            string sCode = clsTools.TextToCtrl(sData);
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            // With no quiet zone the matrix width and height are module counts only, which
            // MakeCodeImage relies on to compute the dot size.
            hints[EncodeHintType.MARGIN] = 0;
            BarcodeFormat format = BarcodeFormat.QR_CODE;
            // A character set hint is added only when some character is above 0xFF; otherwise the
            // encoding is left to ZXing's default.
            bool bLatin1 = true;
            foreach (char c in sCode)
                bLatin1 &= c <= 0xFF;
            if (!bLatin1)
                hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            switch (this.CodeType)
            {
                case enCodeType.DMatrix_Square:
                case enCodeType.DMatrix_Rect:
                    format = BarcodeFormat.DATA_MATRIX;
                    hints[EncodeHintType.DATA_MATRIX_SHAPE] = this.CodeType == enCodeType.DMatrix_Rect ? SymbolShapeHint.FORCE_RECTANGLE : SymbolShapeHint.FORCE_SQUARE;
                    break;
                case enCodeType.PDF417_Standard:
                case enCodeType.PDF417_Trancate:
                case enCodeType.PDF417_Micro:
                    format = BarcodeFormat.PDF_417;
                    // Both PDF417_Trancate and PDF417_Micro are encoded as compact PDF417.
                    hints[EncodeHintType.PDF417_COMPACT] = this.CodeType != enCodeType.PDF417_Standard;
                    break;
                default:
                    // Every CodeType not listed above, including both QR types, is encoded as QR
                    // at error correction level M.
                    hints[EncodeHintType.ERROR_CORRECTION] = ErrorCorrectionLevel.M;
                    break;
            }
            try
            {
                // PDF417 は幅を大きく高さを1にして、縦にも拡大にもさせない
                bm = new MultiFormatWriter().encode(sCode, format, format == BarcodeFormat.PDF_417 ? 10000 : 0, format == BarcodeFormat.PDF_417 ? 1 : 0, hints);
            }
            catch (Exception)
            {
                // Any encoder exception, such as data too long for the largest symbol, is reported
                // as -3.
                return -3;
            }
            return 0;
        }

        /// <summary>PrintData の２次元コードを iDpi の画像にする</summary>
        private int MakeCodeImage(int iDpi)
        {
            BitMatrix bm;
            // On failure the image is cleared, but the data and DPI that were tried are still
            // stored with it.
            int iRet = GetCodeMatrix(this.PrintData, out bm);
            if (iRet != 0)
            {
                this.PartsImage = null;
                this.sMadeData = this.PrintData;
                this.iMadeDpi = iDpi;
                return iRet;
            }
            Size sz = clsTools.GetChgDPIPix_S(this.PartsSize, iDpi);
            // The module size is the largest whole number of dots that fits both dimensions, at
            // least 1. For example, a 200x200 dot area and a 21x21 matrix gives 200/21 = 9 dots.
            // When the part has no size, the fallback is iDpi/60, so 300 dpi gives 5.
            int iMod = (sz.Width > 0 && sz.Height > 0) ? Math.Max(Math.Min(sz.Width / bm.Width, sz.Height / bm.Height), 1) : Math.Max(iDpi / 60, 1);
            // The same value is used for module width and height, so modules stay square.
            SetPicture(bm, iMod, iMod, this.CodeColor, iDpi);
            return 0;
        }

        // ***********************************************
        // * 関数名    :  MakeQRFile / MakeDataMFile / MakePDF417File
        // * 機能概要  :  PrintData の２次元コードを iDpi の画像にして PartsImage にする (種類は CodeType)
        // * 返り値説明：0:OK それ以外は GetCodeMatrix と同じ
        // ***********************************************
        public int MakeQRFile(int iDpi)
        {
            // All three Make methods do the same work; the symbol type comes from CodeType, not
            // from the method called.
            return MakeCodeImage(iDpi);
        }

        public int MakeDataMFile(int iDpi)
        {
            return MakeCodeImage(iDpi);
        }

        public int MakePDF417File(int iDpi)
        {
            return MakeCodeImage(iDpi);
        }

        protected override int MakePicture(int iDpi)
        {
            return MakeCodeImage(iDpi);
        }
        #endregion

        // ***********************************************
        // * 関数名    :  clsParts_2DCode.PartsCheck
        // * 機能概要  :  データチェック
        // * 返り値説明：0:OK -11..-13:ChkBaseData -1:使えない文字 -2:データなし(印刷前) -3:符号化できない
        // ***********************************************
        public int PartsCheck(string sData, bool bPrintFlg, bool bMsgFlg)
        {
            // A null value is checked as empty text.
            sData = sData ?? "";
            int iRet = ChkBaseData(sData, bPrintFlg);
            // Encoding is tried only after the base check passes, and only when there is data or
            // the check is for printing. Empty data while editing is therefore accepted, but at
            // print time it gives -2.
            if (iRet == 0 && (sData != "" || bPrintFlg))
            {
                BitMatrix bm;
                iRet = GetCodeMatrix(sData, out bm);
            }
            return ShowChkMsg(iRet, bMsgFlg);
        }

        #region IEdit メンバ
        /// <summary>
        /// Editing needs no work here.
        /// </summary>
        public void PartsEdit(clsPageSetting ClassPageSetting)
        {
        }
        #endregion

        public clsParts_Base Clone()
        {
            clsParts_2DCode NewPartsClass = new clsParts_2DCode();
            NewPartsClass.CodeType = this.CodeType;
            NewPartsClass.CodeColor = this.CodeColor;
            // CloneBase copies the base-class state after the two code settings have been set.
            CloneBase(NewPartsClass);
            return NewPartsClass;
        }
    }
}
