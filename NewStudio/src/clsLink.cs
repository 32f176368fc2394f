/*
 * Holds the settings of one link from a part to another part named by SelectName, and turns those
 * settings into the linked text. The three public GetLinkData methods all go through
 * GetLinkData_Def and differ only in the flags they pass. The flags choose whether printed or
 * default data is read, whether start and stop strings come back apart through ref parameters or
 * stay inside the result, and whether ASCII conversion may run. GetLinkData_Def finds the target
 * part, adds an AI and check digit when the target has an AI, and applies range, check-digit and
 * start/stop rules only when ProMode is on and no AI was found. It then pads or converts the
 * result. CloneLink copies every setting into a new instance.
 */
namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsLink
    /// クラス概要  : リンクデータを保持
    /// 注意事項    : なし
    /// 作成日      : 2008/11/05
    /// </summary>
    internal class clsLink
    {
        #region メンバ変数
        /// <summary>リンクするデータ名称</summary>
        private string sSelectName;
        /// <summary>リンク範囲を使用するか</summary>
        private bool bLinkRange;
        /// <summary>リンク範囲の開始位置</summary>
        private int iStartFig;
        /// <summary>リンク範囲の文字数</summary>
        private int iLength;
        /// <summary>CDを使用するか</summary>
        private bool bUseCd;
        /// <summary>重複出力(0:リンク元のみ、1:リンク先のみ)</summary>
        private int iChkDjCopy;
        /// <summary>スタ・ストップ符号をリンク先に出力するか チェックオン=出力する</summary>
        private bool bStartStopCopy;
        /// <summary>
        /// 10⇔80 系の変換を行うか
        /// </summary>
        private bool bChg10Sys;
        #endregion

        #region プロパティ

        /// <summary>
        /// リンク先の部品名
        /// </summary>
        public string SelectName
        {
            // GetLinkData_Def hands this name to clsPartsListFunc.GetPartsNoFromLinkName to find
            // the linked part; the constructor starts it as an empty string.
            get
            {
                return this.sSelectName;
            }
            set
            {
                this.sSelectName = value;
            }
        }

        /// <summary>
        /// 自動するか
        /// </summary>
        private bool bChgCtrlText;
        /// <summary>
        /// 自動しない アスキーチェック用
        /// </summary>
        private bool bNoChgAscii;
        /// <summary>
        /// 数値変換印字を使用するか
        /// </summary>
        private bool bProMode;
        /// <summary>
        /// リンク データ長の不足分を空白埋めしてプリンタ出力する
        /// </summary>
        private bool bAddLinkSpace;

        /// <summary>
        /// NoChgAscii使用チェック
        /// </summary>
        public bool NoChgAscii
        {
            get
            {
                return this.bNoChgAscii;
            }
            set
            {
                this.bNoChgAscii = value;
            }
        }

        /// <summary>
        /// 制御文字を変換するか
        /// </summary>
        public bool ChgCtrlText
        {
            get
            {
                return this.bChgCtrlText;
            }
            set
            {
                this.bChgCtrlText = value;
            }
        }

        /// <summary>
        /// リンク範囲を使用するか
        /// </summary>
        public bool LinkRange
        {
            get
            {
                return this.bLinkRange;
            }
            set
            {
                this.bLinkRange = value;
            }
        }

        /// <summary>
        /// リンク範囲の開始位置
        /// </summary>
        public int StartFig
        {
            // StartFig and Length are passed unchanged to clsTools.Mid when LinkRange and ProMode
            // are both on; the setters accept any int.
            get
            {
                return this.iStartFig;
            }
            set
            {
                this.iStartFig = value;
            }
        }

        /// <summary>
        /// 文字数
        /// </summary>
        public int Length
        {
            get
            {
                return this.iLength;
            }
            set
            {
                this.iLength = value;
            }
        }

        /// <summary>
        /// CDを使用するか
        /// </summary>
        public bool UseCd
        {
            get
            {
                return this.bUseCd;
            }
            set
            {
                this.bUseCd = value;
            }
        }

        /// <summary>
        /// 重複出力(0:リンク元のみ、1:リンク先のみ)
        /// </summary>
        public int ChkDjCopy
        {
            // Only zero is tested: with a check digit in use, 0 keeps the data and adds the check
            // digit, while any other value leaves just the check digit.
            get
            {
                return this.iChkDjCopy;
            }
            set
            {
                this.iChkDjCopy = value;
            }
        }

        /// <summary>
        /// スタ・ストップ符号をリンク先に出力するか
        /// </summary>
        public bool StartStopCopy
        {
            get
            {
                return this.bStartStopCopy;
            }
            set
            {
                this.bStartStopCopy = value;
            }
        }

        /// <summary>
        /// 10⇔80 系の変換を行うか
        /// </summary>
        public bool Chg10Sys
        {
            get
            {
                return this.bChg10Sys;
            }
            set
            {
                this.bChg10Sys = value;
            }
        }

        /// <summary>
        /// 数値変換印字を使用するか
        /// </summary>
        public bool ProMode
        {
            get
            {
                return this.bProMode;
            }
            set
            {
                this.bProMode = value;
            }
        }

        /// <summary>
        /// リンク データ長の不足分を空白埋めしてプリンタ出力する
        /// </summary>
        public bool AddLinkSpace
        {
            get
            {
                return this.bAddLinkSpace;
            }
            set
            {
                this.bAddLinkSpace = value;
            }
        }

        #endregion

        #region コンストラクタ
        //*******************************************************************
        // * 関数名    :  clsLink.New
        // * 機能概要  :  コンストラクタ
        // *
        // * 返り値説明：なし
        // * 更新日：2008/11/07
        // *******************************************************************
        public clsLink()
        {
            // The defaults are no target name, no range, a one-character range starting at 1, and
            // every option flag off, so a fresh link only picks up changes that the target part
            // itself asks for, such as an AI, ASCII conversion or padding.
            this.SelectName = "";
            this.LinkRange = false;
            this.StartFig = 1;
            this.Length = 1;
            this.UseCd = false;
            this.ChkDjCopy = 0;
            this.StartStopCopy = false;
            this.Chg10Sys = false;
            this.ProMode = false;
            this.ChgCtrlText = false;
            this.NoChgAscii = false;
            this.AddLinkSpace = false;
        }
        #endregion

        #region public メソッド

        //*******************************************************************
        // * 関数名    :  clsLink.GetLinkData_StartEnd
        // * 機能概要  :  リンクデータの取得
        // * パラメータ説明
        // *   PartsData      [I] : 部品データリスト
        // *   bPrintFlg      [I] : 印刷データを使う
        // * 返り値説明：リンクしたデータ（ソフト変換するのに使用）
        //  * 更新日：    2010/04/13
        // * 変更理由：  Barcode制御文字「[」と「]」に変更
        // *******************************************************************
        public string GetLinkData_StartEnd(System.Collections.ArrayList PartsData, bool bPrintFlg, int iTatyouNo, ref string sRetStartChar, ref string sRetEndChar)
        {
            // In start/end mode the AI, start code and check digit are not joined to the result
            // but are handed back through sRetStartChar and sRetEndChar, which GetLinkData_Def
            // first resets to empty strings.
            return this.GetLinkData_Def(PartsData, bPrintFlg, iTatyouNo, true, ref sRetStartChar, ref sRetEndChar, true);
        }

        //*******************************************************************
        // * 関数名    :  clsLink.GetLinkData
        // * 機能概要  :  リンクデータの取得
        // * パラメータ説明
        // *   PartsData      [I] : 部品データリスト
        // *   bPrintFlg      [I] : 印刷データを使う
        // * 返り値説明：リンクしたデータ（ソフト変換するのに使用）
        // * 更新日：    2010/04/13
        // * 変更理由：  Barcode制御文字「[」と「]」に変更
        // *******************************************************************
        public string GetLinkData(System.Collections.ArrayList PartsData, bool bPrintFlg, int iTatyouNo)
        {
            // The start and stop strings are discarded here; with bStartEndFlg false they are
            // already joined into the returned text.
            string sRetStartChar = "";
            string sRetEndChar = "";
            return this.GetLinkData_Def(PartsData, bPrintFlg, iTatyouNo, false, ref sRetStartChar, ref sRetEndChar, true);
        }

        //*******************************************************************
        // * 関数名    :  clsLink.GetLinkData_NoAscii
        // * 機能概要  :  リンクデータの取得
        // * パラメータ説明
        // *   PartsData      [I] : 部品データリスト
        // *   bPrintFlg      [I] : 印刷データを使う
        // * 返り値説明：リンクしたデータ（ソフト変換するのに使用）
        // * 更新日：    2010/04/13
        // * 変更理由：  Barcode制御文字「[」と「]」に変更
        // *******************************************************************
        public string GetLinkData_NoAscii(System.Collections.ArrayList PartsData)
        {
            // Reads DefaultData rather than PrintData, uses 0 as iTatyouNo, keeps start and stop
            // inside the result and, with bAsciiflg false, never runs the ASCII conversion branch;
            // the padding branch can still run when the target has ChgAscii off.
            string sRetStartChar = "";
            string sRetEndChar = "";
            return this.GetLinkData_Def(PartsData, false, 0, false, ref sRetStartChar, ref sRetEndChar, false);
        }

        //*******************************************************************
        // * 関数名    :  GetLinkData_Def
        // * 機能概要  :  リンクデータの取得
        // * パラメータ説明
        // *   PartsData      [I] : 部品データリスト
        // *   bPrintFlg      [I] : 印刷データを使う
        // * 返り値説明：リンクしたデータ（ソフト変換するのに使用）
        // * 更新日    ：2010/04/13
        // * 変更理由  ：Barcode制御文字「[」と「]」に変更
        // *******************************************************************
        private string GetLinkData_Def(System.Collections.ArrayList PartsData, bool bPrintFlg, int iTatyouNo, bool bStartEndFlg, ref string sStartChar, ref string sEndChar, bool bAsciiflg)
        {
            int i;
            string sChgData;
            string sOutData;
            clsParts_Base LinkParts_Base;
            bool bUseProMode = this.ProMode;

            // Cleared first so callers never see values left from an earlier call, including when
            // the target is not found and an empty string is returned.
            sStartChar = "";
            sEndChar = "";

            // A negative index means no part in PartsData matched SelectName for this iTatyouNo,
            // and the method then returns an empty string.
            i = clsPartsListFunc.GetPartsNoFromLinkName(PartsData, SelectName, iTatyouNo);
            if (i < 0)
            {
                return "";
            }

            // The list holds its entries as object, so the entry is cast to clsParts_Base; the
            // check-digit, ASCII and padding settings used below are read from this target part,
            // not from the link.
            LinkParts_Base = (clsParts_Base)PartsData[i];

            //印刷データか
            if (bPrintFlg)
            {
                sChgData = LinkParts_Base.PrintData;
            }
            else
            {
                sChgData = LinkParts_Base.DefaultData;
            }

            //AIがあるか
            string sAI = clsPartsListFunc.GetEanAI(LinkParts_Base);
            
            // A non-empty AI from the target part takes precedence. Example with AI "01", data
            // "12345" and ChkdejitUse on: in start/end mode sStartChar becomes "01", sEndChar the
            // MOD10Wait3 digit of "12345", and the data stays "12345"; otherwise the data becomes
            // "01" + "12345" + that digit. The digit is computed on the data without the AI.
            if (sAI != "")
            {
                string sRetData = "";
                if (bStartEndFlg)
                {
                    sStartChar = sAI;
                    if (LinkParts_Base.ChkdejitUse)
                    {
                        sEndChar = clsChkdejit.CalcChkdejit(sChgData, enChkdejitType.MOD10Wait3);
                    }
                }
                else
                {
                    sRetData = sAI + sChgData;
                    if (LinkParts_Base.ChkdejitUse)
                    {
                        sChgData = sRetData + clsChkdejit.CalcChkdejit(sChgData, enChkdejitType.MOD10Wait3);
                    }
                    else
                    {
                        sChgData = sRetData;
                    }
                }

                // Only this call skips range, check-digit and start/stop handling; the stored
                // ProMode of this link stays as it is.
                bUseProMode = false;    //バーコードのときにはリンク先で数値変換を適用しない
            }

            //表示するのか
            if (bUseProMode)
            {
                //範囲指定があるか
                if (LinkRange)
                {
                    // The range is cut first, and LinkRange wins over the check-digit and plain
                    // branches, so with a range set this link adds no check digit.
                    sOutData = clsTools.Mid(sChgData, StartFig, Length);
                    if (AddLinkSpace)
                    {
                        // Padding only lengthens: if Mid returns "AB" and Length is 5, the result
                        // is "AB" followed by three spaces; text already Length long or longer is
                        // left unchanged by PadRight.
                        sOutData = sOutData.PadRight(Length, ' ');
                    }
                }
                else if (LinkParts_Base.ChkdejitUse && UseCd)
                {
                    // Both the link's UseCd and the target's ChkdejitUse must be on; the
                    // check-digit type comes from the target part.
                    if (bStartEndFlg)
                    {
                        sOutData = sChgData;
                        if (ChkDjCopy == 0)
                        {
                            sOutData = sChgData;
                        }
                        else
                        {
                            sOutData = "";
                        }
                        // In start/end mode the check digit always goes to sEndChar, so a
                        // ChkDjCopy other than 0 returns empty data and leaves the digit only in
                        // sEndChar.
                        sEndChar = clsChkdejit.CalcChkdejit(sChgData, LinkParts_Base.ChkdejitType);
                    }
                    else
                    {
                        // Example: data "123" with check digit "4" gives "1234" when ChkDjCopy is
                        // 0, and just "4" for any other value.
                        if (ChkDjCopy == 0)
                        {
                            sOutData = sChgData + clsChkdejit.CalcChkdejit(sChgData, LinkParts_Base.ChkdejitType);
                        }
                        else
                        {
                            sOutData = clsChkdejit.CalcChkdejit(sChgData, LinkParts_Base.ChkdejitType);
                        }
                    }
                }
                else
                {
                    sOutData = sChgData;
                }

                //スタ・ストップがあるか
                if (StartStopCopy)
                {
                    clsParts_Barcode LinkParts_Barcode;
                    // The cast needs the target to be a clsParts_Barcode; any other part type
                    // throws InvalidCastException here when StartStopCopy is on.
                    LinkParts_Barcode = (clsParts_Barcode)LinkParts_Base;
                    if (bStartEndFlg)
                    {
                        // NW7 takes its start and stop codes from the target barcode, Code39 and
                        // Code39_Full use "*", and any other barcode type gets no start or stop.
                        if (LinkParts_Barcode.BarcodeType == enBarcodeType.NW7)
                        {
                            // sStartChar is still empty here, because an AI switches this whole
                            // block off; the stop code goes after any check digit already in
                            // sEndChar, so "7" becomes "7" plus the stop code.
                            sStartChar = LinkParts_Barcode.StartCode + sStartChar;
                            sEndChar = sEndChar + LinkParts_Barcode.StopCode;
                        }
                        else if (LinkParts_Barcode.BarcodeType == enBarcodeType.Code39 || LinkParts_Barcode.BarcodeType == enBarcodeType.Code39_Full)
                        {
                            sStartChar = "*" + sStartChar;
                            sEndChar = sEndChar + "*";
                        }
                    }
                    else
                    {
                        if (LinkParts_Barcode.BarcodeType == enBarcodeType.NW7)
                        {
                            // Inline mode wraps whatever sOutData holds, including a cut range or
                            // a check digit: NW7 data "123" becomes the start code + "123" + the
                            // stop code, and Code39 "123" becomes "*123*".
                            sOutData = LinkParts_Barcode.StartCode + sOutData + LinkParts_Barcode.StopCode;
                        }
                        else if (LinkParts_Barcode.BarcodeType == enBarcodeType.Code39 || LinkParts_Barcode.BarcodeType == enBarcodeType.Code39_Full)
                        {
                            sOutData = "*" + sOutData + "*";
                        }

                    }


                }
            }
            else
            {
                // Without ProMode, or after an AI was found, the text from the target part (with
                // AI and check digit when present) is used without range, check-digit or
                // start/stop handling.
                sOutData = sChgData;
            }

            // ASCII conversion needs three things: the target part's ChgAscii, a caller that
            // allows it through bAsciiflg, and this link's NoChgAscii off.
            if (LinkParts_Base.ChgAscii && bAsciiflg != false && !NoChgAscii)
            {
                ///////////////////////////////////////////////////////////
                // アスキー変換
                ///////////////////////////////////////////////////////////
                // No Entry
                string sAsciiInNull = clsTools.TextToAscii(sOutData);
                // The pad is built only when all four fixed-length settings of the target part are
                // on and the converted text is shorter than twice DataInputLen. Example:
                // DataInputLen 8 and a converted length of 10 give 8 - 10 / 2 = 3, so three
                // "@<NUL>" entries are added; integer division makes a length of 11 give the same
                // 3.
                string sNullString = "";
                if (LinkParts_Base.DataLenChkUse && LinkParts_Base.DataChk
                                                 && LinkParts_Base.ChkLenFix && LinkParts_Base.ChgAsciiInNull)
                {
                    if (sAsciiInNull.Length < (LinkParts_Base.DataInputLen * 2))
                    {
                        int Len = (LinkParts_Base.DataInputLen - sAsciiInNull.Length / 2);
                        for (int i2 = 0; i2 < Len; i2++)
                        {
                            sNullString += "@<NUL>";
                        }
                    }
                }
                // The pad entries are appended to the unconverted text and the whole is converted
                // in one call; the first conversion was only used to measure length.
                sOutData = clsTools.TextToAscii(sOutData + sNullString);
            }
            else if (!LinkParts_Base.ChgAscii && LinkParts_Base.DataLenChkUse && LinkParts_Base.DataChk
                                                 && LinkParts_Base.ChkLenFix && LinkParts_Base.UseInsertText)
            {
                // Only the first character of InsertText is used as the fill character.
                char[] cInsertText = LinkParts_Base.InsertText.ToCharArray();
                // InsertTextSelect 0 pads on the right and any other value pads on the left: "12"
                // with DataInputLen 5 and fill "0" becomes "12000" or "00012"; text already
                // DataInputLen long or longer is not shortened.
                if (LinkParts_Base.InsertTextSelect == 0)
                {
                    sOutData = sOutData.PadRight(LinkParts_Base.DataInputLen, cInsertText[0]);
                }
                else
                {
                    sOutData = sOutData.PadLeft(LinkParts_Base.DataInputLen, cInsertText[0]);
                }
            }
            return sOutData;
        }

        #endregion

        // ***********************************************
        // * 関数名    :  clsLink.Clone
        // * 機能概要  :  クラスの複製を行う
        // * パラメータ説明
        // *   なし
        // * 返り値説明：なし
        // * 更新日：2008/11/24
        // ***********************************************
        public New_Studio.clsLink CloneLink()
        {
            // The new instance starts from the constructor defaults and then receives all twelve
            // settings, so the copy and the original can be changed independently afterwards.
            New_Studio.clsLink NewLinkClass = new New_Studio.clsLink();
            NewLinkClass.SelectName = this.SelectName;
            NewLinkClass.LinkRange = this.LinkRange;
            NewLinkClass.StartFig = this.StartFig;
            NewLinkClass.Length = this.Length;
            NewLinkClass.UseCd = this.UseCd;
            NewLinkClass.ChkDjCopy = this.ChkDjCopy;
            NewLinkClass.StartStopCopy = this.StartStopCopy;
            NewLinkClass.Chg10Sys = this.Chg10Sys;
            NewLinkClass.ProMode = this.ProMode;
            NewLinkClass.ChgCtrlText = this.ChgCtrlText;
            NewLinkClass.NoChgAscii = this.NoChgAscii;
            NewLinkClass.AddLinkSpace = this.AddLinkSpace;
            return NewLinkClass;
        }

    }

}
