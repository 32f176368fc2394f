/*
 * Exposes operations that read and change the parts of the currently loaded label layout, working
 * entirely on static state held by LabelStudio: the bFileLoad flag, the main PartsList, the
 * per-subfile lists in PartsList_Sub and the PageSetting. Nearly every public method first checks
 * bFileLoad. It then resolves a part index by name, comment or image name through
 * clsPartsListFunc, casts the ArrayList entry to clsParts_Base and, where needed, to a concrete
 * part class chosen by PartsType. Results are integer codes, with -1 for no loaded layout and, in
 * most methods, -2 for an unknown part, while the string getters answer an empty string on
 * failure. Most public methods are thin wrappers that pass a mode flag to a shared private worker
 * such as PrintData_def, TTFont_def, TTFontSpace_def, NumSet_def or NumGet_def, and every change
 * is made in place on the shared part objects.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using System.IO; 
using New_Studio;

namespace LsdServerN
{
    /// <summary>
    /// Holds no fields of its own; every call reads and writes LabelStudio's static lists, so
    /// separate instances see and change the same parts, and a layout must be loaded before any
    /// call has an effect.
    /// </summary>
    public class clsLsdParts
    {
        #region PrintData
        /// <summary>
        /// 指定したパーツの編集値を変更する（サブファイルの場合は前面に）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="sData">編集出力値</param>
        /// <param name="iFileNo">Subファイル番号</param>
        /// <returns></returns>
        public int PrintData_Sub(string sValName, string sData, int iFileNo)
        {
            // Passes iFlg 0, so the part is found by name, but in the subfile list at iFileNo
            // instead of the main list; iFileNo is used directly as an index into PartsList_Sub
            // and must be valid, while -1 would route to the main list.
            return PrintData_def(sValName, sData, 0, iFileNo);
        }
        /// <summary>
        /// 指定したパーツの編集値を変更する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="sData">編集出力値</param>
        /// <returns></returns>
        public int PrintData(string sValName, string sData)
        {
            // iFileNo -1 selects the main PartsList and iFlg 0 selects lookup by part name.
            return PrintData_def(sValName, sData, 0, -1);
        }
        /// <summary>
        /// 指定したパーツの編集値を変更する（パラメータをコメントで指定）
        /// </summary>
        /// <param name="sComment">コメント</param>
        /// <param name="sData">編集出力値</param>
        /// <returns></returns>
        public int PrintData_Com(string sComment, string sData)
        {
            // iFlg 1 makes PrintData_def find the part by its comment text in the main list; it
            // also lets the value be stored on a part whose DataChg is false, which the name-based
            // overloads refuse with -4.
            return PrintData_def(sComment, sData, 1, -1);
        }
        /// <summary>
        /// Shared worker for the three PrintData overloads. Result codes: -1 no layout, -2 part not
        /// found, -3 value rejected by the part's check or by the link source check, -11 to -14
        /// passed through from PartsCheck, -4 part not editable when found by name, and 0 once the
        /// value is stored. Lookup by comment is done only on the main list; with a subfile number
        /// the lookup is always by name.
        /// </summary>
        private int PrintData_def(string sValName, string sData, int iFlg, int iFileNo)
        {
            int iRet = -1;
            // Tested before the lookup, so with no layout loaded even an unknown name answers -1
            // rather than -2.
            if (!LabelStudio.bFileLoad)
                return -1;
            if (iFileNo == -1)
            {
                // This flag matters only for the main list; the subfile branch below ignores it.
                if (iFlg == 0)
                    iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
                else
                    iRet = clsPartsListFunc.GetPartsNoToComment(LabelStudio.PartsList, sValName);
            }
            else
                iRet = clsPartsListFunc.GetPartsNoToName((ArrayList)LabelStudio.PartsList_Sub[iFileNo], sValName);

            // Only -1 counts as not found; the work below runs only for an index of zero or more,
            // and any other negative index falls through to the final return 0 with nothing
            // changed.
            if (iRet == -1)
                return -2;

            // A null value is replaced by an empty string before the checks, so PartsCheck and the
            // stored DefaultData and DispData receive a string rather than null.
            if (sData == null)
                sData = "";

            if (iRet > -1)
            {
                // Stays 0 for part types that have no branch below, such as Image, Line, Box or
                // Circle, so those accept any value without a content check.
                int iRetCode = 0;

                clsParts_Base cParts;
                // The part is taken from the same list the index came from, main list or subfile
                // list, so the index and the list always match.
                if (iFileNo == -1)
                    cParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                else
                    cParts = (clsParts_Base)((ArrayList)LabelStudio.PartsList_Sub[iFileNo])[iRet];

                // The cast follows PartsType, so a part reporting Text must be a clsParts_Text
                // object; each of the four checked types calls PartsCheck with the same true,
                // false arguments.
                if (cParts.PartsType == enPartsType.Text)
                {
                    clsParts_Text cTmpParts = (clsParts_Text)cParts;
                    iRetCode = cTmpParts.PartsCheck(sData, true, false);
                }
                else if (cParts.PartsType == enPartsType.Barcode)
                {
                    clsParts_Barcode cTmpParts = (clsParts_Barcode)cParts;
                    iRetCode = cTmpParts.PartsCheck(sData, true, false);
                }
                else if (cParts.PartsType == enPartsType.D2Code)
                {
                    clsParts_2DCode cTmpParts = (clsParts_2DCode)cParts;
                    iRetCode = cTmpParts.PartsCheck(sData, true, false);
                }
                else if (cParts.PartsType == enPartsType.Link)
                {
                    clsParts_Link cTmpParts = (clsParts_Link)cParts;
                    iRetCode = cTmpParts.PartsCheck(sData, true, false);
                }

                // Codes -11 through -14 from PartsCheck reach the caller unchanged; any other
                // nonzero code becomes -3. For example a check result of -12 is returned as -12,
                // while -5 is returned as -3. In both cases nothing has been stored yet.
                if (iRetCode != 0)
                {
                    if (iRetCode <= -11 && iRetCode >= -14)
                        return iRetCode;
                    else
                        return -3;   //不正データエラー
                }

                // Checked after the content check, so a bad value on a part that cannot be changed
                // reports -3 rather than -4; comment lookup skips this test.
                if (!cParts.DataChg && iFlg == 0)
                    return -4;

                //リンク元の入力チェック
                if (cParts.LinkSrc || cParts.PartsType == enPartsType.Link)
                {
                    // A link source or a Link part also has its new value checked against its own
                    // list, keyed by the part's PartsName, before anything is stored; a failure
                    // returns -3 and leaves the part unchanged.
                    bool bFlg;
                    if (iFileNo == -1)
                        bFlg = clsPartsListFunc.ChkLinkSrcData_NoMsg(LabelStudio.PartsList, cParts.PartsName, sData, true);
                    else
                        bFlg = clsPartsListFunc.ChkLinkSrcData_NoMsg((ArrayList)LabelStudio.PartsList_Sub[iFileNo], cParts.PartsName, sData, true);
                    if (!bFlg)
                        return -3;
                }

                // Always true here, since every nonzero iRetCode has already returned above.
                if (iRetCode == 0)
                {
                    // Both fields take the new value; DefaultData is what GetPrintData and
                    // GetPrintData_Com read back later.
                    cParts.DefaultData = sData;
                    cParts.DispData = sData;

                    // The barcode file is rebuilt only after the new data has been assigned, at
                    // the printer DPI from PageSetting, so this step must stay after the two
                    // assignments above.
                    if (cParts.PartsType == enPartsType.Barcode)
                    {
                        clsParts_Barcode cTmpParts = (clsParts_Barcode)cParts;
                        cTmpParts.MakeBarCodeFile(false, LabelStudio.PageSetting.PrinterDPI);
                    }

                    //リンク元の場合はバーコード作り直し
                    if (cParts.LinkSrc || cParts.PartsType == enPartsType.Link)
                    {
                        // Parts that draw from this source are rebuilt through
                        // MakeBarFromLinkName, keyed by this part's PartsName and run on the same
                        // list the part came from, again after the new data is in place.
                        if (iFileNo == -1)
                            clsPartsListFunc.MakeBarFromLinkName(LabelStudio.PartsList, cParts.PartsName, LabelStudio.PageSetting.PrinterDPI);
                        else
                            clsPartsListFunc.MakeBarFromLinkName((ArrayList)LabelStudio.PartsList_Sub[iFileNo], cParts.PartsName, LabelStudio.PageSetting .PrinterDPI);
                    }


                    //Excel連携の編集値はNoPrintを解除する。
                    if (clsOption.iOLEVisibleMode == 1)
                        cParts.NoPrint = false;
                }
            }
            // Also reached when the lookup gave a negative index other than -1, in which case no
            // part was changed.
            return 0;

        }

        /// <summary>
        /// 指定したパーツの編集値を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public string GetPrintData(string sValName)
        {
            // Searches only the main PartsList, so subfile parts cannot be read back here; an
            // unknown name gives an empty string, just as a part whose data is empty does.
            string sValue = "";
            if (!LabelStudio.bFileLoad)
                return "";
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                sValue = cTmpParts.DefaultData;
            }
            return sValue;

        }

        /// <summary>
        /// 指定したパーツの編集値を取得する（編集モード用）
        /// </summary>
        /// <param name="sComment">コメント</param>
        /// <returns></returns>
        public string GetPrintData_Com(string sComment)
        {
            string sValue = "";
            if (!LabelStudio.bFileLoad)
                return "";
            // Same as GetPrintData except the part is found by its comment text; an unknown
            // comment also gives an empty string.
            int iRet = clsPartsListFunc.GetPartsNoToComment(LabelStudio.PartsList, sComment);
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                sValue = cTmpParts.DefaultData;
            }
            return sValue;

        }

        /// <summary>
        /// 連続桁数チェックの有効データ保存をクリアする
        /// </summary>
        public void ReleaseDataLenChk()
        {
            if (!LabelStudio.bFileLoad)
                return;
            // Only the main list is passed, so the subfile lists in PartsList_Sub are not
            // affected.
            clsPartsListFunc.ReleaseAllDataLenChk(LabelStudio.PartsList);

        }
        #endregion
        #region パーツ（非）表示
        /// <summary>
        /// 指定したパーツの表示、非表示
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="bPrintFlg">True：Print出力　False：非Print出力</param>
        /// <returns></returns>
        public int Visible(string sValName, bool bPrintFlg)
        {
            // bPrintFlg is stored inverted in NoPrint: true clears NoPrint so the part prints,
            // false sets it. Returns -1 with no layout, -2 for an unknown name and 0 otherwise.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (bPrintFlg)
                    cTmpParts.NoPrint = false;
                else
                    cTmpParts.NoPrint = true;
            }
            return 0;
        }

        /// <summary>
        /// 指定したパーツの表示、非表示を取得
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <remarks>
        /// 戻り値　状態　　-1:エラー -2;パーツ指定なし 0:表示 1:非表示</remarks>
        public int GetVisible(string sValName)
        {
            // Answers 0 while NoPrint is clear and 1 while it is set, the opposite sense of the
            // bPrintFlg that Visible takes; -1 and -2 are the usual load and lookup errors.
            int iRet = 0;
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRetCode = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRetCode == -1)
                return -2;
            if (iRetCode > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRetCode];
                if (!cTmpParts.NoPrint)
                    iRet = 0;
                else
                    iRet = 1;
            }
            return iRet;
        }

        /// <summary>
        /// 指定したパーツの表示、非表示
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="bPrintFlg">True：Print出力　False：非Print出力</param>
        /// <param name="iFileNo">Subファイル番号</param>
        /// <returns></returns>
        public int Visible_Sub(string sValName, bool bPrintFlg, int iFileNo)
        {
            if (!LabelStudio.bFileLoad)
                return -1;
            // iFileNo indexes PartsList_Sub directly and must be a valid subfile number; unlike
            // PrintData_Sub, -1 is not mapped to the main list here.
            int iRet = clsPartsListFunc.GetPartsNoToName((ArrayList)LabelStudio.PartsList_Sub[iFileNo], sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)((ArrayList)LabelStudio.PartsList_Sub[iFileNo])[iRet];
                if (bPrintFlg)
                    cTmpParts.NoPrint = false;
                else
                    cTmpParts.NoPrint = true;
            }
            return 0;
        }

        /// <summary>
        /// 指定リンク名称を含むパーツの表示、非表示（コメントを指定）
        /// </summary>
        /// <param name="sComment">コメント</param>
        /// <param name="bPrintFlg">Trueにすると表示Falseにすると非表示</param>
        /// <returns></returns>
        public int VisibleLink_Com(string sComment, bool bPrintFlg)
        {
            // PartsFlg 1 makes VisibleLink_Def find the source part by its comment.
            return VisibleLink_Def(sComment, bPrintFlg, 1);
        }

        /// <summary>
        /// 指定リンク名称を含むパーツの表示、非表示（パーツ名を指定）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="bPrintFlg">Trueにすると表示Falseにすると非表示</param>
        /// <returns></returns>
        public int VisibleLink(string sValName, bool bPrintFlg)
        {
            // PartsFlg 0: the given text is both the lookup key and, unless the part uses a link
            // name, the source name that linked parts are matched against.
            return VisibleLink_Def(sValName, bPrintFlg, 0);
        }

        /// <summary>
        /// 指定リンク名称を含むパーツの表示、非表示
        /// </summary>
        /// <param name="sValComName">パーツ名またはコメント</param>
        /// <param name="bPrintFlg">Trueにすると表示Falseにすると非表示</param>
        /// <param name="PartsFlg">0:パーツ名で指定 1:コメントで指定</param>
        /// <returns></returns>
        public int VisibleLink_Def(string sValComName, bool bPrintFlg, int PartsFlg)
        {
            // Sets NoPrint on the chosen part and, when that part is a link source or a Link part,
            // on every part in the main list whose InputType is Link and whose LinkList accepts
            // the source name. Only the main PartsList is searched. Returns -1 with no layout, -2
            // when the name or comment is not found, otherwise 0.
            string sValName = "";
            int iRet = -1;
            if (!LabelStudio.bFileLoad)
                return -1;
            if (PartsFlg == 0)
            {
                iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValComName);
                if (iRet == -1)
                    return -2;
                // Found by name, so the text passed in is already the part name used for matching
                // linked parts.
                sValName = sValComName;
            }
            else
            {
                iRet = clsPartsListFunc.GetPartsNoToComment(LabelStudio.PartsList, sValComName);
                if (iRet == -1)
                    return -2;
                // The linked parts name the source by its part name, not by its comment.
                sValName = ((clsParts_Base)LabelStudio.PartsList[iRet]).PartsName;
            }
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (bPrintFlg)
                    cTmpParts.NoPrint = false;
                else
                    cTmpParts.NoPrint = true;

                if (cTmpParts.LinkSrc || cTmpParts.PartsType == enPartsType.Link)
                {
                    // When UseLinkName is set, linked parts are matched by LinkName instead.
                    // Example: a source part named A with UseLinkName true and LinkName L affects
                    // parts whose LinkList accepts L, and parts that only name A are left alone.
                    if (cTmpParts.UseLinkName)
                        sValName = cTmpParts.LinkName;

                    bool bFlg = false;
                    // Every part in the list is visited, including the source itself if its
                    // InputType is Link; a part whose check fails keeps its current NoPrint value.
                    foreach (clsParts_Base cParts in LabelStudio.PartsList)
                    {
                        if (cParts.InputType == enInputType.Link)
                        {
                            bFlg = cParts.LinkList.ChkLinkSrc(sValName);
                            if (bFlg)
                            {
                                if (bPrintFlg)
                                    cParts.NoPrint = false;
                                else
                                    cParts.NoPrint = true;
                            }
                        }
                    }
                }
            }
            return 0;
        }
        #endregion

        #region フォント、フォンサイズを指定
        /// <summary>
        /// 指定したパーツのTrueTypeフォント設定
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="fHeight">フォント高さ</param>
        /// <param name="fWidth">フォント幅</param>
        /// <returns></returns>
        public int TTFont(string sValName, float fHeight, float fWidth)
        {
            // iFlg 0: TTFont_def looks the part up by name.
            return TTFont_def(sValName, fHeight, fWidth, 0);
        }

        /// <summary>
        /// 指定したパーツのTrueTypeフォント設定（パラメータをコメントで指定）
        /// </summary>
        /// <param name="sComment">コメント</param>
        /// <param name="fHeight">フォント高さ</param>
        /// <param name="fWidth">フォント幅</param>
        /// <returns></returns>
        public int TTFont_Com(string sComment, float fHeight, float fWidth)
        {
            // iFlg 1: the part is found by comment; the size rules are the same as for TTFont.
            return TTFont_def(sComment, fHeight, fWidth, 1);
        }

        /// <summary>
        /// Only Text parts are accepted, otherwise -3. Passing 0 for both sizes leaves the font
        /// untouched and returns 0. Otherwise the height must lie in 1 to 72 and the width in 0 to
        /// 72, else -4, and a width of 0 turns the separate horizontal size off.
        /// </summary>
        private int TTFont_def(string sValName, float fHeight, float fWidth, int iFlg)
        {
            int iRet = -1;

            if (!LabelStudio.bFileLoad)
                return -1;
            if (iFlg == 0)
                iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            else
                iRet = clsPartsListFunc.GetPartsNoToComment(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Text)
                    return -3;
                clsParts_Text cTmpPartsText = (clsParts_Text)cTmpParts;
                // With both values 0 the call ends after the lookup and the type check, changing
                // nothing.
                if (fHeight != 0.0 || fWidth != 0.0)
                {
                    // A zero height with a nonzero width fails here: (0, 10) returns -4, while (0,
                    // 0) skipped this block and returns 0.
                    if (fHeight < 1 || fHeight > 72)
                        return -4;
                    if (fWidth < 0 || fWidth > 72)
                        return -4;
                    // The sizes are written only after both range checks pass, so a rejected call
                    // leaves the font as it was.
                    cTmpPartsText.FontSize = fHeight;
                    cTmpPartsText.FontSize_X = fWidth;
                    // A zero width is still stored in FontSize_X, but UseFontSize_X is cleared;
                    // any width from above 0 up to 72 sets it.
                    if (fWidth == 0)
                        cTmpPartsText.UseFontSize_X = false;
                    else
                        cTmpPartsText.UseFontSize_X = true;
                }
            }
            return 0;
        }

        /// <summary>
        /// 指定したパーツの文字間隔をRTPで指定
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="lSpace">文字間隔</param>
        /// <returns></returns>
        public int TTFontSpace_Rtw(string sValName, long lSpace)
        {
            // iFlg 1 makes TTFontSpace_def find the part by its comment, accept magnitudes up to
            // 99 and convert the value with GetChgPix_PriToScr_F at the printer DPI from
            // PageSetting.
            return TTFontSpace_def(sValName, lSpace, 1);
        }

        /// <summary>
        /// 指定したパーツのフォント文字間隔設定（単位mm）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="lSpace">文字間隔0～100mmまで指定可能</param>
        /// <returns></returns>
        public int TTFontSpace(string sValName, long lSpace)
        {
            // iFlg 0 looks the part up by name, accepts magnitudes up to 10000 and converts the
            // value with clsTools.TPComv_ScrF.
            return TTFontSpace_def(sValName, lSpace, 0);
        }

        /// <summary>
        /// The flag chooses both the lookup (0 by name, otherwise by comment) and the range and
        /// conversion applied to lSpace. Only Text parts are accepted, otherwise -3; an
        /// out-of-range value returns -4 and leaves FontSpace unchanged.
        /// </summary>
        private int TTFontSpace_def(string sValName, long lSpace, int iFlg)
        {
            int iRet = -1;
            if (!LabelStudio.bFileLoad)
                return -1;
            if (iFlg == 0)
                iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            else
                iRet = clsPartsListFunc.GetPartsNoToComment(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Text)
                    return -3;
                clsParts_Text cTmpPartsText = (clsParts_Text)cTmpParts;
                if (iFlg == 0)
                {
                    // The bound applies to the magnitude, so negative spacing is allowed: -10000
                    // and 10000 pass, 10001 returns -4.
                    if (Math.Abs(lSpace) > 10000)
                        return -4;
                    cTmpPartsText.FontSpace = clsTools.TPComv_ScrF(lSpace);
                }
                else
                {
                    // Example: 99 or -99 is accepted, while 100 or -100 returns -4.
                    if (Math.Abs(lSpace) > 99)
                        return -4;
                    cTmpPartsText.FontSpace = clsTools.GetChgPix_PriToScr_F(lSpace, LabelStudio.PageSetting.PrinterDPI);
                }
            }
            return 0;
        }
        #endregion

        #region 画像パーツの設定取得

        /// <summary>
        /// 画像パーツのサイズを設定する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iWidth">画像幅（単位：0.1mm)</param>
        /// <param name="iHeight">画像高さ（単位：0.1mm)</param>
        /// <returns></returns>
        public int ImageSize(string sValName, int iWidth, int iHeight)
        {
            // Only the main list is searched; -2 for an unknown name, -3 when the part is not an
            // Image.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Image)
                    return -3;
                // Tenths of a millimetre are divided by 10 before MPComv_ScrF; for example 250
                // becomes 25.0 and 125 becomes 12.5. Width and height are replaced together.
                cTmpParts.PartsSize = new SizeF(clsTools.MPComv_ScrF(iWidth / 10.0f),
                                                clsTools.MPComv_ScrF(iHeight / 10.0f));
            }
            return 0;
        }

        /// <summary>
        /// 画像パーツのサイズを取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iWidth">画像幅（単位：0.1mm)</param>
        /// <param name="iHeight">画像高さ（単位：0.1mm)</param>
        /// <returns></returns>
        public int GetImageSize(string sValName, ref int iWidth, ref int iHeight)
        {
            if (!LabelStudio.bFileLoad)
                return -1;
            // Reverses ImageSize; iWidth and iHeight are left untouched on every error path.
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Image)
                    return -3;
                // The stored size is multiplied by 10 before PMComv_ScrF and the result is rounded
                // with Math.Round, whose default rounds a midpoint to the nearest even integer.
                iWidth = (int)Math.Round(clsTools.PMComv_ScrF(cTmpParts.PartsSize.Width * 10.0f));
                iHeight = (int)Math.Round(clsTools.PMComv_ScrF(cTmpParts.PartsSize.Height * 10.0f));
            }
            return 0;
        }

        /// <summary>
        /// 指定した画像パーツの画像を変更する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="sFileName">ファイル名</param>
        /// <returns></returns>
        public int ImageFile(string sValName, string sFileName)
        {
            // Replaces an Image part's bitmap from a file. The name and then the file's existence
            // are checked before the part type, so a missing file on a non-image part gives -4,
            // not -3. An exception anywhere in the try block returns -5. After loading, PartsSize
            // is recomputed from the bitmap and ImageDpi, replacing any size set with ImageSize.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;

            bool bFlg = System.IO.File.Exists(sFileName);
            if (!bFlg)
                return -4;

            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Image)
                    return -3;
                clsParts_Image cTmp = (clsParts_Image)cTmpParts;
                try
                {
                    using (System.IO.FileStream rs = new System.IO.FileStream(sFileName,
                                                         System.IO.FileMode.Open,
                                                         System.IO.FileAccess.Read,
                                                         System.IO.FileShare.Read))
                    {

                        // The whole file is read into ImageData, and the Bitmap is built from a
                        // memory copy so the file handle is not held after the using block; the
                        // copy stays open, since the Bitmap reads it while it is drawn.
                        cTmp.ImageData = new byte[rs.Length];
                        cTmp.ImageLength = (int)rs.Length;
                        rs.Read(cTmp.ImageData, 0, cTmp.ImageLength);

                        MemoryStream st = new System.IO.MemoryStream(cTmp.ImageData);
                        cTmp.PartsImage = new Bitmap(st);
                        cTmp.FilePath = sFileName;

                        // White pixels become transparent only when the part's Transparent flag is
                        // set; this changes the in-memory bitmap only, while ImageData keeps the
                        // file's bytes as read.
                        if (cTmp.Transparent)
                            cTmp.PartsImage.MakeTransparent(Color.White);
                    }
                    // Runs after the using block, so the file is already closed; GetChgImageSize
                    // derives the part size from the bitmap's pixel size and the part's ImageDpi.
                    cTmp.PartsSize = clsTools.GetChgImageSize(cTmp.PartsImage.Size, cTmp.ImageDpi);
                    // Records this natural size as the box that ImageFile2 and ImageFile3 later
                    // fit new images into.
                    cTmp.DefImageSize_OLE = new SizeF(cTmp.PartsSize.Width, cTmp.PartsSize.Height);
                }
                catch
                {
                    return -5;
                }
            }
            return 0;
        }

        /// <summary>
        /// 指定した画像パーツの画像を変更する（置き換えた後は上下左右中央に配置）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="sFileName">ファイル名</param>
        /// <returns></returns>
        public int ImageFile2(string sValName, string sFileName)
        {
            // Loads the image exactly as ImageFile does, but instead of taking its natural size it
            // scales it to fit inside DefImageSize_OLE while keeping its aspect ratio. Error codes
            // are the same as ImageFile: -2 unknown name, -4 missing file, -3 not an Image part,
            // -5 any exception while loading or sizing.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;

            bool bFlg = System.IO.File.Exists(sFileName);
            if (!bFlg)
                return -4;

            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Image)
                    return -3;
                clsParts_Image cTmp = (clsParts_Image)cTmpParts;
                try
                {
                    using (System.IO.FileStream rs = new System.IO.FileStream(sFileName,
                                                         System.IO.FileMode.Open,
                                                         System.IO.FileAccess.Read,
                                                         System.IO.FileShare.Read))
                    {

                        cTmp.ImageData = new byte[rs.Length];
                        cTmp.ImageLength = (int)rs.Length;
                        rs.Read(cTmp.ImageData, 0, cTmp.ImageLength);

                        MemoryStream st = new System.IO.MemoryStream(cTmp.ImageData);
                        cTmp.PartsImage = new Bitmap(st);
                        cTmp.FilePath = sFileName;

                        if (cTmp.Transparent)
                            cTmp.PartsImage.MakeTransparent(Color.White);
                    }

                    // When no baseline has been recorded yet (both sides 0), the part's size from
                    // before this call becomes the baseline, so the ratios below have a nonzero
                    // divisor.
                    if (cTmp.DefImageSize_OLE.Height == 0 && cTmp.DefImageSize_OLE.Width == 0)
                        cTmp.DefImageSize_OLE = new SizeF(cTmp.PartsSize.Width, cTmp.PartsSize.Height);

                    SizeF cImgSize = clsTools.GetChgImageSize(cTmp.PartsImage.Size, cTmp.ImageDpi);
                    // Each ratio tells how many times larger the new image is than the baseline on
                    // that side; the larger ratio is the side that limits the fit.
                    float fRatioH = cImgSize.Height / cTmp.DefImageSize_OLE.Height;
                    float fRatioW = cImgSize.Width / cTmp.DefImageSize_OLE.Width;
                    // Example: baseline 100 by 50 and a 200 by 200 image give fRatioH 4 and
                    // fRatioW 2, so the size becomes 50 by 50. A 300 by 60 image gives fRatioH 1.2
                    // and fRatioW 3, so the size becomes 100 by 20. Equal ratios take the else
                    // branch.
                    if (fRatioH > fRatioW)
                        cTmp.PartsSize = new SizeF(cImgSize.Width / fRatioH, cTmp.DefImageSize_OLE.Height);
                    else
                        cTmp.PartsSize = new SizeF(cTmp.DefImageSize_OLE.Width, cImgSize.Height / fRatioW);
                }
                catch
                {
                    return -5;
                }
            }
            return 0;
        }

        /// <summary>
        /// 指定した画像パーツの画像を変更する
        /// </summary>
        /// <param name="sImageName">画像名</param>
        /// <param name="sFileName">ファイル名</param>
        /// <returns></returns>
        public int ImageFile3(string sImageName, string sFileName)
        {
            // Same loading and fitting as ImageFile2, except the part is found by its image name
            // through GetPartsNoToImageName rather than by part name.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToImageName(LabelStudio.PartsList, sImageName);
            if (iRet == -1)
                return -2;

            bool bFlg = System.IO.File.Exists(sFileName);
            if (!bFlg)
                return -4;

            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Image)
                    return -3;
                clsParts_Image cTmp = (clsParts_Image)cTmpParts;
                try
                {
                    using (System.IO.FileStream rs = new System.IO.FileStream(sFileName,
                                                         System.IO.FileMode.Open,
                                                         System.IO.FileAccess.Read,
                                                         System.IO.FileShare.Read))
                    {

                        cTmp.ImageData = new byte[rs.Length];
                        cTmp.ImageLength = (int)rs.Length;
                        rs.Read(cTmp.ImageData, 0, cTmp.ImageLength);

                        MemoryStream st = new System.IO.MemoryStream(cTmp.ImageData);
                        cTmp.PartsImage = new Bitmap(st);
                        cTmp.FilePath = sFileName;

                        if (cTmp.Transparent)
                            cTmp.PartsImage.MakeTransparent(Color.White);
                    }

                    // The same baseline rule as ImageFile2: a zero DefImageSize_OLE is first set
                    // from the part's current size.
                    if (cTmp.DefImageSize_OLE.Height == 0 && cTmp.DefImageSize_OLE.Width == 0)
                        cTmp.DefImageSize_OLE = new SizeF(cTmp.PartsSize.Width, cTmp.PartsSize.Height);

                    SizeF cImgSize = clsTools.GetChgImageSize(cTmp.PartsImage.Size, cTmp.ImageDpi);
                    float fRatioH = cImgSize.Height / cTmp.DefImageSize_OLE.Height;
                    float fRatioW = cImgSize.Width / cTmp.DefImageSize_OLE.Width;
                    // The larger ratio decides which side is pinned to the baseline; the other
                    // side shrinks by that ratio, as in ImageFile2.
                    if (fRatioH > fRatioW)
                        cTmp.PartsSize = new SizeF(cImgSize.Width / fRatioH, cTmp.DefImageSize_OLE.Height);
                    else
                        cTmp.PartsSize = new SizeF(cTmp.DefImageSize_OLE.Width, cImgSize.Height / fRatioW);
                }
                catch
                {
                    return -5;
                }
            }
            return 0;
        }

        /// <summary>
        /// 指定した画像パーツの画像を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="sRetFileName">ファイル名</param>
        /// <returns></returns>
        public int GetImageFile(string sValName, ref string sRetFileName)
        {
            // Returns the FilePath held by the part, which ImageFile, ImageFile2 and ImageFile3
            // set on success; sRetFileName is left unchanged on every error.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Image)
                    return -3;

                clsParts_Image cTmp = (clsParts_Image)cTmpParts;
                sRetFileName = cTmp.FilePath;
            }
            return 0;
        }

        /// <summary>
        /// DLLイメージの名称を設定する（RC-LINE専用）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="sLogoName">ロゴデータ名</param>
        /// <returns></returns>
        public int ImageName(string sValName, string sLogoName)
        {
            // Checks run in order: -1 no layout, -2 unknown name, -3 not an Image part, -4 printer
            // type is not RCL, -5 the part does not use a memory image. MemImageName is replaced
            // only when all of them pass.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;

            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType != enPartsType.Image)
                    return -3;

                if (LabelStudio.PageSetting.PrinterType != enPrinterType.RCL)
                    return -4;

                clsParts_Image cTmp = (clsParts_Image)cTmpParts;
                if (!cTmp.UseMemImage)
                    return -5;

                cTmp.MemImageName = sLogoName;
            }
            return 0;
        }

        /// <summary>
        /// DLLイメージの名称を取得する（RC-LINE専用）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public string GetImageName(string sValName)
        {
            //GetImageFileで取得した画像ファイルをこのメソッドで指定することはできない
            string sRetVal = "";
            // An empty string comes back for no layout, an unknown name or a non-image part, which
            // a caller cannot tell apart from an empty MemImageName.
            if (!LabelStudio.bFileLoad)
                return "";
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet > -1)
            {
                clsParts_Base cBaseParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cBaseParts.PartsType != enPartsType.Image)
                    return "";
                clsParts_Image cTmpParts = (clsParts_Image)cBaseParts;
                sRetVal = cTmpParts.MemImageName;
            }
            return sRetVal;
        }
        #endregion

        #region その他

        /// <summary>
        /// 指定したパーツの入力桁数を取得する
        /// </summary>
        /// <param name="sValName">パーツ名(パーツ名を指定)</param>
        /// <returns></returns>
        public int GetPartsLength_Rtw(string sValName)
        {
            // Returns DataInputLen as stored, regardless of DataChk or DataLenChkUse; GetInf and
            // GetInfStr instead report 0 when length checking is off.
            int iRet = 0;
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRetCode = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRetCode == -1)
                return -2;
            if (iRetCode > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRetCode];
                iRet = cTmpParts.DataInputLen;
            }
            return iRet;
        }

        /// <summary>
        /// 指定したプリントファイルの情報を取得する
        /// </summary>
        /// <param name="cValInf">情報</param>
        /// <returns></returns>
        public int GetInf(ref ArrayList cValInf)
        {
            // Appends one ArrayList per qualifying part to cValInf, in PartsList order, holding
            // name, type code, comment, input length and fixed-length flag, all as strings. Parts
            // with an empty name are skipped. cValInf is appended to and not cleared, so entries
            // it already held stay in front. Returns -2 when no part qualified.
            ArrayList cPrtInfList;
            int iListCnt = 0;

            if (!LabelStudio.bFileLoad)
                return -1;

            foreach (clsParts_Base cParts in LabelStudio.PartsList)
            {
                if (cParts.PartsName != "")
                {
                    // A part qualifies when its data can be changed and its input type is not
                    // Date, or when it is an Image, Line, Box or Circle part regardless of those.
                    // Example: a Date-input text part with DataChg true is left out, while a Box
                    // part with DataChg false is listed.
                    if ((cParts.InputType != enInputType.Date && cParts.DataChg) || (cParts.PartsType == enPartsType.Image ||
                        cParts.PartsType == enPartsType.Line || cParts.PartsType == enPartsType.Box ||
                        cParts.PartsType == enPartsType.Circle))
                    {
                        iListCnt++;
                        cPrtInfList = new ArrayList();
                        cPrtInfList.Add(cParts.PartsName);

                        // Type codes 1 to 8 stand for Text, Barcode, D2Code, Image, Link, Line,
                        // Box and Circle in that order; a qualifying part of any other type gets
                        // no type entry, so its list holds four items instead of five.
                        if (cParts.PartsType == enPartsType.Text) cPrtInfList.Add("1");
                        else if (cParts.PartsType == enPartsType.Barcode) cPrtInfList.Add("2");
                        else if (cParts.PartsType == enPartsType.D2Code) cPrtInfList.Add("3");
                        else if (cParts.PartsType == enPartsType.Image) cPrtInfList.Add("4");
                        else if (cParts.PartsType == enPartsType.Link) cPrtInfList.Add("5");
                        else if (cParts.PartsType == enPartsType.Line) cPrtInfList.Add("6");
                        else if (cParts.PartsType == enPartsType.Box) cPrtInfList.Add("7");
                        else if (cParts.PartsType == enPartsType.Circle) cPrtInfList.Add("8");

                        cPrtInfList.Add(cParts.PartsComment);

                        // The length is reported only when both DataChk and DataLenChkUse are set;
                        // otherwise "0" is written, the same text as a real length of zero.
                        if (cParts.DataChk && cParts.DataLenChkUse)
                            cPrtInfList.Add(cParts.DataInputLen.ToString());
                        else
                            cPrtInfList.Add("0");

                        // The fixed-length flag is "1" only under those same two conditions plus
                        // ChkLenFix; every other case writes "0".
                        if (cParts.DataChk && cParts.DataLenChkUse)
                        {
                            if (cParts.ChkLenFix)
                                cPrtInfList.Add("1");
                            else
                                cPrtInfList.Add("0");
                        }
                        else
                            cPrtInfList.Add("0");
                        cValInf.Add(cPrtInfList);
                    }
                }
            }

            //配置しているパーツがないときはエラー
            if (iListCnt == 0)
                return -2;

            return 0;
        }

        /// <summary>
        /// 指定したプリントファイルの情報を取得する
        /// </summary>
        /// <param name="sValInf">情報を「,」区切りのString型で返す</param>
        /// <returns></returns>
        public int GetInfStr(ref string sValInf)
        {
            // Builds the same five fields as GetInf as comma-joined text, one record per
            // qualifying part, with a carriage return between records. Example: a Text part P1
            // with comment C, length checking on, DataInputLen 8 and ChkLenFix set gives
            // "P1,1,C,8,1". Any text already in sValInf comes first.
            string sDataStr;
            int iListCnt = 0;

            if (!LabelStudio.bFileLoad)
                return -1;

            foreach (clsParts_Base cParts in LabelStudio.PartsList)
            {
                if (cParts.PartsName != "")
                {
                    // The same selection rule as GetInf, so both methods list the same parts in
                    // the same order.
                    if ((cParts.InputType != enInputType.Date && cParts.DataChg) || (cParts.PartsType == enPartsType.Image ||
                        cParts.PartsType == enPartsType.Line || cParts.PartsType == enPartsType.Box ||
                        cParts.PartsType == enPartsType.Circle))
                    {
                        iListCnt++;
                        sDataStr = "";
                        // The assignment of "" just before is overwritten here, so each record
                        // starts with the part name.
                        sDataStr = cParts.PartsName;
                        sDataStr += ",";
                        if (cParts.PartsType == enPartsType.Text) sDataStr += "1";
                        else if (cParts.PartsType == enPartsType.Barcode) sDataStr += "2";
                        else if (cParts.PartsType == enPartsType.D2Code) sDataStr += "3";
                        else if (cParts.PartsType == enPartsType.Image) sDataStr += "4";
                        else if (cParts.PartsType == enPartsType.Link) sDataStr += "5";
                        else if (cParts.PartsType == enPartsType.Line) sDataStr += "6";
                        else if (cParts.PartsType == enPartsType.Box) sDataStr += "7";
                        else if (cParts.PartsType == enPartsType.Circle) sDataStr += "8";
                        sDataStr += ",";
                        sDataStr += cParts.PartsComment;
                        sDataStr += ",";
                        if (cParts.DataChk && cParts.DataLenChkUse)
                            sDataStr += cParts.DataInputLen.ToString();
                        else
                            sDataStr += "0";
                        sDataStr += ",";
                        if (cParts.DataChk && cParts.DataLenChkUse)
                        {
                            if (cParts.ChkLenFix)
                                sDataStr += "1";
                            else
                                sDataStr += "0";
                        }
                        else
                            sDataStr += "0";

                        // Every record, including the last, is followed by a carriage return at
                        // first; the final one is trimmed once the loop ends.
                        sValInf += sDataStr + "\r";
                    }
                }
            }

            //配置しているパーツがないときはエラー
            if (iListCnt == 0)
                return -2;
            // Reached only when at least one record was added; dropping the last character removes
            // the trailing carriage return, so records are separated but not terminated.
            sValInf = clsTools.Left(sValInf, sValInf.Length - 1);
            return 0;
        }



        /// <summary>
        /// バーコードパーツの印字情報を取得する
        /// </summary>
        /// <param name="sRetBarInf"></param>
        /// <returns></returns>
        public int GetBarPartsInf(ref string sRetBarInf)
        {
            if (!LabelStudio.bFileLoad)
                return -1;

            // The text comes entirely from GetBarPartsInfo over the main list; after the load
            // check this method returns 0.
            sRetBarInf = clsPartsListFunc.GetBarPartsInfo(LabelStudio.PartsList);

            return 0;
        }

        /// <summary>
        /// 指定した桁数で指定回数分の連番データを作成する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iPrintCnt">連番作成回数</param>
        /// <param name="sRetData">連番データ</param>
        /// <returns></returns>
        public int GetNumData(string sValName, int iPrintCnt, ref string sRetData)
        {
            // The result comes from the part's NumList through GetRoopNumberingData, with the
            // part's DefaultData as the starting data, iPrintCnt as the count and false as the
            // last argument. Only parts with Numbering on are accepted, otherwise -3; sRetData is
            // left unchanged on every error.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (!cTmpParts.Numbering)
                    return -3;
                sRetData = cTmpParts.NumList.GetRoopNumberingData(cTmpParts.DefaultData, iPrintCnt, false);
            }
            return 0;
        }

        /// <summary>
        /// 指定したパーツの連番の開始桁を設定する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_StartFig_Link(string sValName, int iLinkNo, int iSetData)
        {
            // Type 0 writes StartFig on the numbering entry at iLinkNo; the overload without
            // iLinkNo uses entry 0.
            return NumSet_def(0, sValName, iLinkNo, iSetData, "");
        }

        /// <summary>
        /// 指定したパーツの連番の開始桁を設定する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_StartFig(string sValName, int iSetData)
        {
            // Entry 0 is the one Num_Use creates when it turns numbering on for a part with an
            // empty NumList.
            return NumSet_def(0, sValName, 0, iSetData, "");
        }


        /// <summary>
        /// 指定したパーツの連番の桁数を設定する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Length_Link(string sValName, int iLinkNo, int iSetData)
        {
            // Type 1 writes Length on the chosen entry.
            return NumSet_def(1, sValName, iLinkNo, iSetData, "");
        }

        /// <summary>
        /// 指定したパーツの連番の桁数を設定する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Length(string sValName, int iSetData)
        {
            return NumSet_def(1, sValName, 0, iSetData, "");
        }

        /// <summary>
        /// 指定したパーツの連番の同一回数を設定する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Identical_Link(string sValName, int iLinkNo, int iSetData)
        {
            // Type 2 writes Identical on the chosen entry.
            return NumSet_def(2, sValName, iLinkNo, iSetData, "");
        }

        /// <summary>
        /// 指定したパーツの連番の同一回数を設定する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Identical(string sValName, int iSetData)
        {
            return NumSet_def(2, sValName, 0, iSetData, "");
        }


        /// <summary>
        /// 指定したパーツの1回の増加値を設定する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Addval_Link(string sValName, int iLinkNo, int iSetData)
        {
            // Type 3 writes AddVal; the value is stored as given, negative numbers included.
            return NumSet_def(3, sValName, iLinkNo, iSetData, "");
        }

        /// <summary>
        /// 指定したパーツの1回の増加値を設定する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Addval(string sValName, int iSetData)
        {
            return NumSet_def(3, sValName, 0, iSetData, "");
        }


        /// <summary>
        /// 指定したパーツの連番の上限値を設定する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <param name="sSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Max_Link(string sValName, int iLinkNo, string sSetData)
        {
            // String settings pass 0 for iSetData and carry the text in sSetData, which is stored
            // unchanged in MaxNum.
            return NumSet_def(4, sValName, iLinkNo, 0, sSetData);
        }

        /// <summary>
        /// 指定したパーツの連番の上限値を設定する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="sSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Max(string sValName, string sSetData)
        {
            return NumSet_def(4, sValName, 0, 0, sSetData);
        }


        /// <summary>
        /// 指定したパーツの連番のリセット条件を設定する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <param name="sSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Reset_Link(string sValName, int iLinkNo, string sSetData)
        {
            // Type 5 stores sSetData unchanged in ResetNum.
            return NumSet_def(5, sValName, iLinkNo, 0, sSetData);
        }

        /// <summary>
        /// 指定したパーツの連番のリセット条件を設定する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="sSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Reset(string sValName, string sSetData)
        {
            return NumSet_def(5, sValName, 0, 0, sSetData);
        }


        /// <summary>
        /// 指定したパーツの連番の加算式を設定する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Type_Link(string sValName, int iLinkNo, int iSetData)
        {
            // NumSet_def casts iSetData straight to enNumPtn, so the caller's number must match
            // that enum's values; it is the same number GetNum_Type_Link returns.
            return NumSet_def(6, sValName, iLinkNo, iSetData, "");
        }


        /// <summary>
        /// 指定したパーツの連番の加算式を設定する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iSetData">設定データ</param>
        /// <returns></returns>
        public int Num_Type(string sValName, int iSetData)
        {
            return NumSet_def(6, sValName, 0, iSetData, "");
        }

        /// <summary>
        /// 指定したパーツの連番設定データをセットする
        /// </summary>
        /// <param name="iNumType">0:開始桁、1:桁数、2:同一回数、3:増加値、4:上限値、5:リセット条件、6:加算式</param>
        /// <param name="sValName"></param>
        /// <param name="iLinkNo"></param>
        /// <param name="iSetData"></param>
        /// <param name="sSetData"></param>
        /// <returns></returns>
        private int NumSet_def(int iNumType, string sValName, int iLinkNo, int iSetData, string sSetData)
        {
            // Checks run in order: -1 no layout, -2 unknown name, -4 iLinkNo outside 0 to 2, -3
            // numbering off, -5 a nonzero iLinkNo on a part without NumLoop, -6 NumList too short
            // for iLinkNo. Then only the one field chosen by iNumType is written; an iNumType
            // above 6 writes nothing and still returns 0.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iLinkNo < 0 || iLinkNo > 2)
                return -4;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (!cTmpParts.Numbering)
                    return -3;

                // Without NumLoop only entry 0 may be used, so iLinkNo 1 or 2 is refused.
                if (!cTmpParts.NumLoop && iLinkNo > 0)
                    return -5;
                // Example: with NumLoop on and two entries, iLinkNo 2 needs a Count of 3 and
                // returns -6, while iLinkNo 1 is accepted.
                if (cTmpParts.NumLoop && cTmpParts.NumList.Count < iLinkNo + 1)
                    return -6;

                // The entry is changed in place, so the part's numbering uses the new value
                // without any further call.
                clsNumbering cNum = (clsNumbering)cTmpParts.NumList[iLinkNo];
                if (iNumType == 0)
                    cNum.StartFig = iSetData;
                else if (iNumType == 1)
                    cNum.Length = iSetData;
                else if (iNumType == 2)
                    cNum.Identical = iSetData;
                else if (iNumType == 3)
                    cNum.AddVal = iSetData;
                else if (iNumType == 4)
                    cNum.MaxNum = sSetData;
                else if (iNumType == 5)
                    cNum.ResetNum = sSetData;
                else if (iNumType == 6)
                    cNum.NumPattern = (enNumPtn)iSetData;
            }
            return 0;
        }

        /// <summary>
        /// 指定したパーツの連番のオンオフ
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iUseFlag">0：連番を使用しない 1：連番を使用する</param>
        /// <returns></returns>
        public int Num_Use(string sValName, int iUseFlag)
        {
            // Numbering can be switched only on parts that are not Circle, Box, Line, Image or Non
            // (those give -3) and whose input type is Direct (otherwise -4). Any iUseFlag other
            // than 1, not only 0, turns numbering off.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType == enPartsType.Circle || cTmpParts.PartsType == enPartsType.Box ||
                     cTmpParts.PartsType == enPartsType.Line || cTmpParts.PartsType == enPartsType.Image || cTmpParts.PartsType == enPartsType.Non)
                    return -3;
                if (cTmpParts.InputType != enInputType.Direct)
                    return -4;
                if (iUseFlag == 1)
                {
                    cTmpParts.Numbering = true;
                    // Turning numbering on adds one default clsNumbering entry only when the list
                    // is empty, so entry 0 exists for the Num_ setters and getters; existing
                    // entries are kept.
                    if (cTmpParts.NumList.Count == 0)
                    {
                        clsNumbering cNum = new clsNumbering();
                        cTmpParts.NumList.Add(cNum);
                    }
                }
                else
                {
                    // Turning numbering off keeps the NumList entries, so switching it back on
                    // brings back the earlier settings.
                    cTmpParts.Numbering = false;
                }
            }
            return 0;
        }

        /// <summary>
        /// 指定したパーツの連番のオンオフ（取得）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns>-1:エラー 0:off 1:on</returns>
        public int GetNum_Use(string sValName)
        {
            // Applies the same part-type and input-type checks as Num_Use, returning -3 or -4 for
            // the same parts, then 1 or 0 for the Numbering flag.
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType == enPartsType.Circle || cTmpParts.PartsType == enPartsType.Box ||
                     cTmpParts.PartsType == enPartsType.Line || cTmpParts.PartsType == enPartsType.Image || cTmpParts.PartsType == enPartsType.Non)
                {
                    return -3;
                }
                else if (cTmpParts.InputType != enInputType.Direct)
                {
                    return -4;
                }
                else
                {
                    if (cTmpParts.Numbering == true)
                        return 1;
                    else
                        return 0;
                }

            }

            // Reached only when the lookup gives a negative index other than -1.
            return -2;
        }

        /// <summary>
        /// 指定した連番の開始桁を取得する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <returns></returns>
        public int GetNum_StartFig_Link(string sValName, int iLinkNo)
        {
            // NumGet_def answers an empty string on every failure, so a caller sees only whatever
            // Parse_int returns for an empty string, not the -1 to -6 codes the setters use.
            return clsTools.Parse_int(NumGet_def(0, sValName, iLinkNo));
        }

        /// <summary>
        /// 指定した連番の開始桁を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public int GetNum_StartFig(string sValName)
        {
            // Reads entry 0; the same failure handling as the Link overload applies.
            return clsTools.Parse_int(NumGet_def(0, sValName, 0));
        }



        /// <summary>
        /// 指定した連番の桁数を取得する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <returns></returns>
        public int GetNum_Length_Link(string sValName, int iLinkNo)
        {
            // Type 1 reads Length from the chosen entry.
            return clsTools.Parse_int(NumGet_def(1, sValName, iLinkNo));
        }

        /// <summary>
        /// 指定した連番の桁数を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public int GetNum_Length(string sValName)
        {
            return clsTools.Parse_int(NumGet_def(1, sValName, 0));
        }



        /// <summary>
        /// 指定した連番の同一回数を取得する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <returns></returns>
        public int GetNum_Identical_Link(string sValName, int iLinkNo)
        {
            // Type 2 reads Identical from the chosen entry.
            return clsTools.Parse_int(NumGet_def(2, sValName, iLinkNo));
        }


        /// <summary>
        /// 指定した連番の同一回数を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public int GetNum_Identical(string sValName)
        {
            return clsTools.Parse_int(NumGet_def(2, sValName, 0));
        }
        /// <summary>
        /// 指定した連番の増加値を取得する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <returns></returns>
        public int GetNum_AddVal_Link(string sValName, int iLinkNo)
        {
            // Type 3 reads AddVal from the chosen entry.
            return clsTools.Parse_int(NumGet_def(3, sValName, iLinkNo));
        }

        /// <summary>
        /// 指定した連番の増加値を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public int GetNum_AddVal(string sValName)
        {
            return clsTools.Parse_int(NumGet_def(3, sValName, 0));
        }

        /// <summary>
        /// 指定した連番の上限値を取得する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <returns></returns>
        public string GetNum_Max_Link(string sValName, int iLinkNo)
        {
            // String settings are returned as stored; an empty string also stands for every
            // failure, so it cannot be told apart from an empty MaxNum.
            return NumGet_def(4, sValName, iLinkNo);
        }

        /// <summary>
        /// 指定した連番の上限値を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public string GetNum_Max(string sValName)
        {
            return NumGet_def(4, sValName, 0);
        }


        /// <summary>
        /// 指定した連番のリセット条件を取得する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <returns></returns>
        public string GetNum_Reset_Link(string sValName, int iLinkNo)
        {
            // Type 5 returns ResetNum as stored, or an empty string on failure.
            return NumGet_def(5, sValName, iLinkNo);
        }

        /// <summary>
        /// 指定した連番のリセット条件を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public string GetNum_Reset(string sValName)
        {
            return NumGet_def(5, sValName, 0);
        }


        /// <summary>
        /// 指定した連番の増加式を取得する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <returns></returns>
        public string GetNum_Type_Link(string sValName, int iLinkNo)
        {
            // Returns the enNumPtn value as its integer text, the same number Num_Type_Link
            // accepts.
            return NumGet_def(6, sValName, iLinkNo);
        }

        /// <summary>
        /// 指定した連番の増加式を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public string GetNum_Type(string sValName)
        {
            return NumGet_def(6, sValName, 0);
        }


        /// <summary>
        /// 指定した連番のスキップ文字を取得する（リンク無にも対応）
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <param name="iLinkNo">0～2リンク連番</param>
        /// <returns></returns>
        public string GetNum_Skip_Link(string sValName, int iLinkNo)
        {
            // Type 7 returns SkipChar as stored; the setters have no type for it.
            return NumGet_def(7, sValName, iLinkNo);
        }

        /// <summary>
        /// 指定した連番のスキップ文字を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public string GetNum_Skip(string sValName)
        {
            return NumGet_def(7, sValName, 0);
        }

        /// <summary>
        /// Applies the same checks as NumSet_def in the same order and uses the same type codes,
        /// plus 7 for SkipChar, but every failure, including an iNumType with no case, gives an
        /// empty string.
        /// </summary>
        private string NumGet_def(int iNumType, string sValName, int iLinkNo)
        {
            string sRetVal = "";
            if (!LabelStudio.bFileLoad)
                return "";
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return "";
            if (iLinkNo < 0 || iLinkNo > 2)
                return "";
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (!cTmpParts.Numbering)
                    return "";

                if (!cTmpParts.NumLoop && iLinkNo > 0)
                    return "";
                if (cTmpParts.NumLoop && cTmpParts.NumList.Count < iLinkNo + 1)
                    return "";

                clsNumbering cNum = (clsNumbering)cTmpParts.NumList[iLinkNo];
                if (iNumType == 0)
                {
                    // Numeric fields are turned into decimal text so that one worker can serve
                    // both the int getters, through Parse_int, and the string getters.
                    int iSet = cNum.StartFig;
                    sRetVal = iSet.ToString();
                }
                else if (iNumType == 1)
                {
                    int iSet = cNum.Length;
                    sRetVal = iSet.ToString();
                }
                else if (iNumType == 2)
                {
                    int iSet = cNum.Identical;
                    sRetVal = iSet.ToString();
                }
                else if (iNumType == 3)
                {
                    int iSet = cNum.AddVal;
                    sRetVal = iSet.ToString();
                }
                else if (iNumType == 4)
                    sRetVal = cNum.MaxNum;
                else if (iNumType == 5)
                    sRetVal = cNum.ResetNum;
                else if (iNumType == 6)
                {
                    int iSet = (int)cNum.NumPattern;
                    sRetVal = iSet.ToString();
                }
                else if (iNumType == 7)
                    sRetVal = cNum.SkipChar;
            }
            return sRetVal;
        }

        /// <summary>
        /// 指定したパーツのバーコード種類を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public int GetBarType_Rtw(string sValName)
        {
            // Maps the barcode type to an integer code. UPC-A and UPC-E with their add-on variants
            // share their base code, and Code128 and EAN128 split by start code. Non-barcode parts
            // and unknown names both return -2, while barcode types without a mapping return -3.
            int iRetType = 0;
            if (!LabelStudio.bFileLoad)
                return -1;

            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType == enPartsType.Barcode)
                {
                    clsParts_Barcode cBarcode = (clsParts_Barcode)cTmpParts;
                    switch (cBarcode.BarcodeType)
                    {
                        case enBarcodeType.Code39:
                            iRetType = 1;
                            break;
                        case enBarcodeType.ITF_Int:
                            iRetType = 2;
                            break;
                        case enBarcodeType.UPCA:
                        case enBarcodeType.UPCA_A2:
                        case enBarcodeType.UPCA_A5:
                            iRetType = 3;
                            break;
                        case enBarcodeType.UPCE:
                        case enBarcodeType.UPCE_A2:
                        case enBarcodeType.UPCE_A5:
                            iRetType = 4;
                            break;
                        case enBarcodeType.JAN13:
                            iRetType = 5;
                            break;
                        case enBarcodeType.JAN8:
                            iRetType = 6;
                            break;
                        case enBarcodeType.NW7:
                            iRetType = 7;
                            break;
                        case enBarcodeType.Code93:
                            iRetType = 8;
                            break;
                        case enBarcodeType.Code128:
                            // Example: a Code128 part with StartCode128 CaseB returns 10, CaseAuto
                            // returns 9, and any other start code returns 11.
                            if (cBarcode.StartCode128 == enStartCode128.CaseAuto)
                                iRetType = 9;
                            else if (cBarcode.StartCode128 == enStartCode128.CaseB)
                                iRetType = 10;
                            else
                                iRetType = 11;
                            break;
                        case enBarcodeType.EAN128:
                            // The same three-way split as Code128, shifted to 23, 24 and 25.
                            if (cBarcode.StartCode128 == enStartCode128.CaseAuto)
                                iRetType = 23;
                            else if (cBarcode.StartCode128 == enStartCode128.CaseB)
                                iRetType = 24;
                            else
                                iRetType = 25;
                            break;
                        default:
                            return -3;
                    }
                }
                else
                {
                    return -2;
                }
            }
            else
            {
                // Reached only for a negative lookup result other than -1.
                return -2;
            }
            return iRetType;
        }

        /// <summary>
        /// 指定したパーツの2次元コード種類を取得する
        /// </summary>
        /// <param name="sValName">パーツ名</param>
        /// <returns></returns>
        public int Get2DType_Rtw(string sValName)
        {
            // QR variants map to 1, PDF417 variants to 3 and DataMatrix variants to 4; this switch
            // returns no 2. Non-2D parts and unknown names return -2, other code types -3.
            int iRetType = 0;
            if (!LabelStudio.bFileLoad)
                return -1;
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType == enPartsType.D2Code)
                {
                    clsParts_2DCode c2DCode = (clsParts_2DCode)cTmpParts;
                    switch (c2DCode.CodeType)
                    {
                        case enCodeType.QRType1:
                        case enCodeType.QRType2:
                        case enCodeType.QRMicro:
                            iRetType = 1;
                            break;
                        case enCodeType.PDF417_Standard:
                        case enCodeType.PDF417_Trancate:
                        case enCodeType.PDF417_Micro:
                            iRetType = 3;
                            break;
                        case enCodeType.DMatrix_Square:
                        case enCodeType.DMatrix_Rect:
                            iRetType = 4;
                            break;
                        default:
                            return -3;
                    }
                }
                else
                {
                    return -2;
                }
            }
            else
            {
                return -2;
            }
            return iRetType;
        }

        /// <summary>
        /// パーツ名の指定チェック
        /// </summary>
        /// <param name="sValName"></param>
        /// <returns></returns>
        public int GetPartsName(string sValName)
        {
            if (!LabelStudio.bFileLoad)
                return -1;
            // Only -1 maps to -2; any other result, including another negative value, returns 0.
            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sValName);
            if (iRet == -1)
                return -2;
            return 0;
        }
        #endregion

        #region DURAFont関連のその他関数

        /// <summary>
        /// DURAFontをTrueTypeフォント設定にする
        /// </summary>
        /// <returns></returns>
        public int ChgDURAFontToTrueType(string sChgData)
        {
            // Works only when the printer type is Windows, otherwise -2. An empty sChgData skips
            // the conversion and returns 0; otherwise ChgDURAFont's own result is returned as it
            // is, with an empty string passed as its third argument.
            int iRet = 0;

            if (!LabelStudio.bFileLoad)
                return -1;
            //プリンタのタイプがWinFontでないとエラー
            if (LabelStudio.PageSetting.PrinterType != enPrinterType.Windows)
                return -2;

            if (sChgData != "")
                iRet = clsPartsListFunc.ChgDURAFont(LabelStudio.PartsList, sChgData, "");
            return iRet;
        }

        /// <summary>
        /// DURAFontをTrueTypeフォントに指定フォントで設定する
        /// </summary>
        /// <param name="sFontName">フォント名</param>
        /// <returns></returns>
        public int ChgDURAFontToTrueType2(string sFontName)
        {
            int iRet = 0;

            if (!LabelStudio.bFileLoad)
                return -1;
            //プリンタのタイプがWinFontでないとエラー
            if (LabelStudio.PageSetting.PrinterType != enPrinterType.Windows)
                return -2;

            // ChgDURAFont2's result is not used; once the printer check passes the method returns
            // 0.
            clsPartsListFunc.ChgDURAFont2(LabelStudio.PartsList, sFontName);
            return iRet;
        }

        /// <summary>
        /// 全ての文字パーツをボールドにする
        /// </summary>
        /// <returns></returns>
        public int ChgFontBold(bool bBold)
        {
            int iRet = 0;

            if (!LabelStudio.bFileLoad)
                return -1;
            //プリンタのタイプがWinFontでないとエラー
            if (LabelStudio.PageSetting.PrinterType != enPrinterType.Windows)
                return -2;


            // The calls run in this order: select every part, apply SetFontBold, then release the
            // selection; whatever was selected before the call is not restored.
            clsPartsListFunc.SelectAllParts(LabelStudio.PartsList);
            clsPartsListFunc.SetFontBold(LabelStudio.PartsList, bBold);
            clsPartsListFunc.SelectPartsAllRelease(LabelStudio.PartsList);

            return iRet;
        }

        /// <summary>
        /// WindowsフォントのみでPrint出力が可能かチェックする
        /// </summary>
        /// <returns></returns>
        public int chkUseAllWindowsFont()
        {
            if (!LabelStudio.bFileLoad)
                return -1;

            // A false answer from ChkWindowsFont is reported as -10, apart from the -1 load error.
            bool bRet = clsPartsListFunc.ChkWindowsFont(LabelStudio.PartsList);
            if (bRet == false)
                return -10;
            return 0;
        }
        #endregion

        #region  テスト
        /// <summary>
        /// 指定したパーツに指定したデータベースファイルを指定する（指定するにはパーツのデータベースはＣＳＶでオフにしておくこと）
        /// </summary>
        /// <param name="sPartsName">パーツ名</param>
        /// <param name="sDBFileName">データベースファイル(フルパスで指定)</param>
        /// <returns></returns>
        public int SetDBFile(string sPartsName, string sDBFileName)
        {
            // Checks run in order: -1 no layout, -4 file not found, -5 extension not .csv, -2
            // unknown part, -3 DatabaseType is 1. The path is stored before the data is read, and
            // DefaultData changes only when GetDatabaseData reports success, so a failed read
            // still leaves the new path set.
            if (!LabelStudio.bFileLoad)
                return -1;
            if (!File.Exists(sDBFileName))
                return -4;
            // The extension is lower-cased first, so "DATA.CSV" passes; a name with no extension
            // gives an empty extension and -5.
            if (Path.GetExtension(sDBFileName).ToLower() != ".csv")
                return -5;

            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sPartsName);
            if (iRet > -1)
            {
                string sData = "";
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];

                if (cTmpParts.DatabaseType == 1)
                    return -3;

                cTmpParts.DatabasePath = sDBFileName;
                bool bFlg = clsPartsListFunc.GetDatabaseData(cTmpParts, ref sData, 1);
                if (bFlg)
                    cTmpParts.DefaultData = sData;
            }
            else
            {
                return -2;
            }

            return 0;
        }

        /// <summary>
        /// 指定したパーツの色を設定する（コンボと同じ色番号での指定）
        /// </summary>
        /// <param name="sPartsName">パーツ名</param>
        /// <param name="iColor">色番号</param>
        /// <returns></returns>
        public int SetPartsColor(string sPartsName, int iColor)
        {
            // iColor is read as an OLE color value, and only its R, G and B are passed on, so the
            // color set on the part is fully opaque.
            Color cColor = ColorTranslator.FromOle(iColor);

            return SetPartsColorRGB(sPartsName, cColor.R, cColor.G, cColor.B);
        }


        /// <summary>
        ///　メモリカード印刷（印字データを記憶しない）
        /// </summary>
        public void SetNoUseMemCard()
        {
            // Unlike the other methods, this one does not check bFileLoad before working on
            // PartsList.
            clsPartsListFunc.SetNoUseMemCard(LabelStudio.PartsList);
        }
        #endregion

        #region パーツの色取得変更

        /// <summary>
        /// 指定したパーツの色を設定する（RGBで色指定）
        /// </summary>
        /// <param name="sPartsName">パーツ名</param>
        /// <param name="iR">赤の濃さ</param>
        /// <param name="iG">緑の濃さ</param>
        /// <param name="iB">青の濃さ</param>
        /// <returns></returns>
        public int SetPartsColorRGB(string sPartsName, int iR, int iG, int iB)
        {
            // Each part type keeps its color in a different property: BarColor, CodeColor,
            // FontColor, or LineColor for Box, Circle and Line. Image, Link and other types return
            // -3, and any negative lookup returns -2. Color.FromArgb throws for a component
            // outside 0 to 255.
            if (!LabelStudio.bFileLoad)
                return -1;


            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sPartsName);
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType == enPartsType.Barcode)
                {
                    clsParts_Barcode cParts = (clsParts_Barcode)cTmpParts;
                    cParts.BarColor = Color.FromArgb(iR, iG, iB);
                }
                else if (cTmpParts.PartsType == enPartsType.D2Code)
                {
                    clsParts_2DCode cParts = (clsParts_2DCode)cTmpParts;
                    cParts.CodeColor = Color.FromArgb(iR, iG, iB);
                }
                else if (cTmpParts.PartsType == enPartsType.Text)
                {
                    clsParts_Text cParts = (clsParts_Text)cTmpParts;
                    cParts.FontColor = Color.FromArgb(iR, iG, iB);
                }
                else if (cTmpParts.PartsType == enPartsType.Box || cTmpParts.PartsType == enPartsType.Circle ||
                         cTmpParts.PartsType == enPartsType.Line)
                {
                    // Circle and Line parts are also cast to clsParts_Box here, so their objects
                    // must be of that class or derive from it for the cast to succeed.
                    clsParts_Box cParts = (clsParts_Box)cTmpParts;
                    cParts.LineColor = Color.FromArgb(iR, iG, iB);
                }
                else
                {
                    return -3;
                }
            }
            else
            {
                return -2;
            }

            return 0;
        }


        /// <summary>
        /// 指定したパーツの色を取得する
        /// </summary>
        /// <param name="sPartsName">パーツ名</param>
        /// <returns></returns>
        public int GetPartsColor(string sPartsName, ref int iRetColor)
        {
            // The reverse of SetPartsColorRGB: the same property is read for each type and
            // converted with ColorTranslator.ToOle, giving a value that SetPartsColor accepts.
            // iRetColor is left unchanged on every error.
            if (!LabelStudio.bFileLoad)
                return -1;


            int iRet = clsPartsListFunc.GetPartsNoToName(LabelStudio.PartsList, sPartsName);
            if (iRet > -1)
            {
                clsParts_Base cTmpParts = (clsParts_Base)LabelStudio.PartsList[iRet];
                if (cTmpParts.PartsType == enPartsType.Barcode)
                {
                    clsParts_Barcode cParts = (clsParts_Barcode)cTmpParts;
                    iRetColor = ColorTranslator.ToOle(cParts.BarColor);

                }
                else if (cTmpParts.PartsType == enPartsType.D2Code)
                {
                    clsParts_2DCode cParts = (clsParts_2DCode)cTmpParts;
                    iRetColor = ColorTranslator.ToOle(cParts.CodeColor);

                }
                else if (cTmpParts.PartsType == enPartsType.Text)
                {
                    clsParts_Text cParts = (clsParts_Text)cTmpParts;
                    iRetColor = ColorTranslator.ToOle(cParts.FontColor);

                }
                else if (cTmpParts.PartsType == enPartsType.Box || cTmpParts.PartsType == enPartsType.Circle ||
                         cTmpParts.PartsType == enPartsType.Line)
                {
                    clsParts_Box cParts = (clsParts_Box)cTmpParts;
                    iRetColor = ColorTranslator.ToOle(cParts.LineColor);
                }
                else
                {
                    return -3;
                }
            }
            else
            {
                return -2;
            }
            return 0;
        }
        #endregion
    }
}
