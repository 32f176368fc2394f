/*
 * Provides shared static operations on a label's part list, an ArrayList of clsParts_Base objects:
 * lookup by name, comment or image, copying, and filling per-print values from links, dates, CSV
 * or OLE DB rows and numbering. DefaultData holds a part's set value and PrintData the value for
 * the current label, so per-label steps write PrintData and SetAllPrintDataDefault puts the set
 * values back. For date parts, DispData holds the format string instead of text. Database reads
 * depend on SetAllDBLine storing DatabaseNowLine first; later per-label calls read that line plus
 * a label offset. Shared state also includes a one-file CSV cache, a print log under
 * clsOption.sSavePath, and a selection list used by the bold and select methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPartsListFunc
    /// クラス概要  : 部品リストの共通処理
    /// 注意事項    : 日付入力の部品は DispData が日付の書式 (DateTime の書式文字列)。
    ///               連番のリセット条件 ResetNum は "D"(日) "W"(週) "M"(月) "Y"(年) の後に ",前回の印刷日" が付く
    /// </summary>
    internal static class clsPartsListFunc
    {
        /// <summary>今のラベルの管理情報</summary>
        public static clsAdmini NowAdmini = new clsAdmini();
        /// <summary>ページ設定画面などが使う部品リスト</summary>
        public static ArrayList RefPartsList = new ArrayList();
        /// <summary>プリンタのデバイスコンテキスト (無ければ 0)</summary>
        public static IntPtr hPrinterDC = IntPtr.Zero;
        /// <summary>選択中の部品</summary>
        private static ArrayList arSelectParts = new ArrayList();
        /// <summary>DURA (RCL) プリンタのフォント</summary>
        private static readonly string[] arDURAFont = { "OCR-B", "XS", "SS", "S", "M", "L", "B", "N1", "N2", "NO1", "NO2", "NO3", "NO4", "NO5", "NA1", "NA2" };
        /// <summary>DURAフォントか</summary>
        public static bool IsDURAFont(string sFontName)
        {
            // Array.IndexOf uses exact, case-sensitive string equality, so "ocr-b" or a null name
            // gives -1 and returns false.
            return Array.IndexOf(arDURAFont, sFontName) >= 0;
        }
        /// <summary>印刷ログ (clsOption.sSavePath の下、1行 "日時\tラベルファイル\tデータ")</summary>
        private const string LOG_FILE = "PrintLog.txt";
        /// <summary>最後に読んだCSV (キー: パス・区切り・更新日時)</summary>
        private static string sCsvKey = null;
        /// <summary>
        /// Holds the parsed rows for the file described by sCsvKey; ReadCsv sets both together, so
        /// reading a different CSV replaces the only cached file.
        /// </summary>
        private static List<string[]> arCsvRows = null;

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.GetPartsNoFromLinkName
        // * 機能概要  :  リンク名 (UseLinkName の時) か部品名が sName の部品の番号
        // * パラメータ説明
        // *   iTatyouNo [I] : 何番目に見つかった部品か (0始まり)
        // * 返り値説明：部品の番号 (無ければ -1)
        // ***********************************************
        public static int GetPartsNoFromLinkName(ArrayList PartsData, string sName, int iTatyouNo)
        {
            // iFind counts only parts whose name matches, because the && stops before iFind++ on a
            // mismatch. Example: matches at indices 2, 5 and 7 with iTatyouNo 1: the first match
            // compares 0 == 1 and the second 1 == 1, so 5 is returned.
            int iFind = 0;
            for (int i = 0; i < PartsData.Count; i++)
            {
                clsParts_Base cParts = PartsData[i] as clsParts_Base;
                // The as cast skips entries that are not clsParts_Base. A part with UseLinkName
                // set is matched only by its LinkName, never by its PartsName.
                if (cParts != null && (cParts.UseLinkName ? cParts.LinkName : cParts.PartsName) == sName && iFind++ == iTatyouNo)
                    return i;
            }
            // Also reached when iTatyouNo is negative or not smaller than the number of matching
            // parts.
            return -1;
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.GetEanAI
        // * 機能概要  :  EAN128 バーコードの AI (それ以外は "")
        // ***********************************************
        public static string GetEanAI(clsParts_Base cParts)
        {
            clsParts_Barcode cBar = cParts as clsParts_Barcode;
            // A null part also gives "", because the as cast yields null.
            return (cBar != null && cBar.BarcodeType == enBarcodeType.EAN128) ? cBar.EanAI : "";
        }

        #region 検索
        /// <summary>部品名が sName の部品の番号 (無ければ -1)</summary>
        public static int GetPartsNoToName(ArrayList PartsData, string sName)
        {
            for (int i = 0; i < PartsData.Count; i++)
            {
                // A direct cast, so a non-part entry throws InvalidCastException; the first part
                // with that name wins.
                if (((clsParts_Base)PartsData[i]).PartsName == sName)
                    return i;
            }
            return -1;
        }

        /// <summary>コメントが sComment の部品の番号 (無ければ -1)</summary>
        public static int GetPartsNoToComment(ArrayList PartsData, string sComment)
        {
            for (int i = 0; i < PartsData.Count; i++)
            {
                if (((clsParts_Base)PartsData[i]).PartsComment == sComment)
                    return i;
            }
            return -1;
        }

        /// <summary>画像名 (ファイル名かメモリカードの画像名) が sImageName の画像部品の番号 (無ければ -1)</summary>
        public static int GetPartsNoToImageName(ArrayList PartsData, string sImageName)
        {
            for (int i = 0; i < PartsData.Count; i++)
            {
                clsParts_Image cImage = PartsData[i] as clsParts_Image;
                if (cImage == null)
                    continue;
                // A null FilePath is treated as "". LastIndexOfAny then returns -1, and +1 makes
                // Substring take the whole string.
                string sPath = cImage.FilePath ?? "";
                // Compares only the text after the last '\' or '/', so "C:\img\logo.bmp" matches
                // "logo.bmp". The memory card name is tried only when it is non-empty.
                if (sPath.Substring(sPath.LastIndexOfAny(new char[] { '\\', '/' }) + 1) == sImageName || (cImage.MemImageName != "" && cImage.MemImageName == sImageName))
                    return i;
            }
            return -1;
        }
        #endregion

        #region 複製・初期値
        /// <summary>全部品の複製</summary>
        public static ArrayList AllPartsCopy(ArrayList PartsData)
        {
            // The copy keeps the same count and order, so an index found in one list points to the
            // matching part in the other.
            ArrayList arRet = new ArrayList();
            foreach (clsParts_Base cParts in PartsData)
            {
                if (cParts is clsParts_Text) arRet.Add(((clsParts_Text)cParts).Clone());
                else if (cParts is clsParts_Barcode) arRet.Add(((clsParts_Barcode)cParts).Clone());
                else if (cParts is clsParts_2DCode) arRet.Add(((clsParts_2DCode)cParts).Clone());
                else if (cParts is clsParts_Box) arRet.Add(((clsParts_Box)cParts).Clone());
                else if (cParts is clsParts_Link) arRet.Add(((clsParts_Link)cParts).Clone());
                else if (cParts is clsParts_Image) arRet.Add(((clsParts_Image)cParts).Clone());
                else
                {
                    // A part of any other runtime type becomes a plain clsParts_Base filled by
                    // CloneBase, so the copy is of the base type.
                    clsParts_Base cNew = new clsParts_Base();
                    cParts.CloneBase(cNew);
                    arRet.Add(cNew);
                }
            }
            return arRet;
        }

        /// <summary>印刷データを設定値に戻す (印刷時の置き換えを消す)</summary>
        public static void SetAllPrintDataDefault(ArrayList PartsData)
        {
            // Removes per-label replacements (database rows, link text, dates) so the next print
            // starts from the set values.
            foreach (clsParts_Base cParts in PartsData)
                cParts.PrintData = cParts.DefaultData;
        }

        /// <summary>表示データを設定値にする (日付部品の DispData は書式なので変えない)</summary>
        public static void SetDispDataDefault(clsParts_Base cParts)
        {
            // Date parts keep their format string in DispData, and SetAllDate reads it.
            // Overwriting it with DefaultData would turn the formatted date into the format.
            if (cParts.InputType != enInputType.Date)
                cParts.DispData = cParts.DefaultData;
        }

        /// <summary>全部品の桁数チェックを外す</summary>
        public static void ReleaseAllDataLenChk(ArrayList PartsData)
        {
            foreach (clsParts_Base cParts in PartsData)
                cParts.DataLenChkUse = false;
        }

        /// <summary>画像部品にメモリカードの画像を使わせない (画像データを送る)</summary>
        public static void SetNoUseMemCard(ArrayList PartsData)
        {
            // With UseMemImage false, the part's own image data is used instead of the printer's
            // memory card image.
            foreach (clsParts_Base cParts in PartsData)
            {
                if (cParts is clsParts_Image)
                    ((clsParts_Image)cParts).UseMemImage = false;
            }
        }

        /// <summary>バーコード・２次元コードの絵を iDpi で作り直す</summary>
        private static void MakePicture(clsParts_Base cParts, int iDpi)
        {
            // Parts that are neither barcode nor 2D code are left alone; the picture is rebuilt
            // from the part's current data at iDpi.
            if (cParts is clsParts_Barcode)
                ((clsParts_Barcode)cParts).MakeBarCodeFile(false, iDpi);
            else if (cParts is clsParts_2DCode)
                ((clsParts_2DCode)cParts).MakeQRFile(iDpi);
        }
        #endregion

        #region リンク
        // ***********************************************
        // * 関数名    :  clsPartsListFunc.SetAllLinkData
        // * 機能概要  :  リンク入力の部品に、リンク定義のデータをつないだものを入れる
        // * パラメータ説明
        // *   bPrintFlg [I] : true:リンク元の PrintData から PrintData を作る  false:DefaultData から DefaultData と PrintData を作る
        // * 注意事項  :  絵は描く時に PrintData から作り直される
        // ***********************************************
        public static void SetAllLinkData(ArrayList PartsData, clsPageSetting ClassPageSetting, bool bPrintFlg)
        {
            // Parts that are not link input, or whose LinkList is empty, keep their data
            // unchanged.
            foreach (clsParts_Base cParts in PartsData)
            {
                if (cParts.InputType != enInputType.Link || cParts.LinkList.Count == 0)
                    continue;
                // In print mode only PrintData changes, so DefaultData still holds the set value
                // for SetAllPrintDataDefault.
                string sData = GetLinkData(PartsData, cParts, bPrintFlg);
                cParts.PrintData = sData;
                if (!bPrintFlg)
                    cParts.DefaultData = sData;
            }
        }

        /// <summary>部品のリンク定義のデータをつないだもの</summary>
        private static string GetLinkData(ArrayList PartsData, clsParts_Base cParts, bool bPrintFlg)
        {
            // The link pieces are joined in LinkList order with no separator. An empty LinkList
            // gives "".
            StringBuilder sb = new StringBuilder();
            foreach (clsLink cLink in cParts.LinkList)
                sb.Append(cLink.GetLinkData(PartsData, bPrintFlg, 0));
            return sb.ToString();
        }

        /// <summary>リンク定義が参照する名前 (部品名の部品がリンク名を使う時はリンク名)</summary>
        private static string GetLinkKey(ArrayList PartsData, string sName)
        {
            // Link definitions refer to a source by its link name when it has one. A part found by
            // name with UseLinkName set is therefore keyed by LinkName; otherwise, or if no part
            // has that name, sName is returned as given.
            int i = GetPartsNoToName(PartsData, sName);
            clsParts_Base cParts = i < 0 ? null : (clsParts_Base)PartsData[i];
            return (cParts != null && cParts.UseLinkName) ? cParts.LinkName : sName;
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.MakeBarFromLinkName
        // * 機能概要  :  sName からリンクしている部品のデータを作り直し、バーコード・２次元コードの絵を iDpi で作る
        // ***********************************************
        public static void MakeBarFromLinkName(ArrayList PartsData, string sName, int iDpi)
        {
            // The key is resolved the same way as in ChkLinkSrc, so renamed sources are found
            // through their link name.
            string sKey = GetLinkKey(PartsData, sName);
            foreach (clsParts_Base cParts in PartsData)
            {
                if (cParts.InputType != enInputType.Link || !cParts.LinkList.ChkLinkSrc(sKey))
                    continue;
                // All three values are rebuilt from the sources' DefaultData (false), so a change
                // to a source's set value reaches the editor view and the next print.
                cParts.DefaultData = GetLinkData(PartsData, cParts, false);
                cParts.DispData = cParts.DefaultData;
                cParts.PrintData = cParts.DefaultData;
                // The picture is redrawn only for barcode and 2D code parts; text parts just get
                // the new strings.
                MakePicture(cParts, iDpi);
            }
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.ChkLinkSrcData
        // * 機能概要  :  リンク元 sName のデータを sData にした時、リンクしている部品がそのデータを使えるか (エラーはメッセージを出す)
        // * 返り値説明：true:使える
        // ***********************************************
        public static bool ChkLinkSrcData(ArrayList PartsData, string sName, string sData, bool bPrintFlg)
        {
            // Shows an error message for the first dependent part that fails.
            return ChkLinkSrc(PartsData, sName, sData, bPrintFlg, true);
        }

        /// <summary>ChkLinkSrcData のメッセージを出さないもの</summary>
        public static bool ChkLinkSrcData_NoMsg(ArrayList PartsData, string sName, string sData, bool bPrintFlg)
        {
            // Same check without messages, for callers that handle the result themselves.
            return ChkLinkSrc(PartsData, sName, sData, bPrintFlg, false);
        }

        private static bool ChkLinkSrc(ArrayList PartsData, string sName, string sData, bool bPrintFlg, bool bMsgFlg)
        {
            // Resolves sName to its link key and then finds the first part answering to that key.
            // With no such part, nothing depends on it and the check passes.
            string sKey = GetLinkKey(PartsData, sName);
            int iSrc = GetPartsNoFromLinkName(PartsData, sKey, 0);
            if (iSrc < 0)
                return true;
            clsParts_Base cSrc = (clsParts_Base)PartsData[iSrc];
            // The source's DefaultData is swapped to the candidate sData. Then GetLinkData(...,
            // false) builds each dependent's text as if the edit had been made.
            string sBack = cSrc.DefaultData;
            cSrc.DefaultData = sData;
            bool bRet = true;
            foreach (clsParts_Base cParts in PartsData)
            {
                // Only link parts that reference this key are checked; CheckParts returning
                // non-zero means the built text cannot be used, and the loop stops at the first
                // one.
                if (cParts.InputType == enInputType.Link && cParts.LinkList.ChkLinkSrc(sKey)
                    && clsTools.CheckParts(cParts, GetLinkData(PartsData, cParts, false), bPrintFlg, bMsgFlg) != 0)
                {
                    bRet = false;
                    break;
                }
            }
            // The original value is put back after the loop, because break leaves the loop without
            // returning early, so the check never changes the source.
            cSrc.DefaultData = sBack;
            return bRet;
        }

        /// <summary>バーコード部品の情報 1件 "部品名,バーコードの種類,データ"、"\r" 区切り</summary>
        public static string GetBarPartsInfo(ArrayList PartsData)
        {
            // Records are joined by a single "\r", with none before the first. Example:
            // "Bar1,EAN128,0123". With no barcode parts the result is "".
            StringBuilder sb = new StringBuilder();
            foreach (clsParts_Base cParts in PartsData)
            {
                clsParts_Barcode cBar = cParts as clsParts_Barcode;
                if (cBar == null)
                    continue;
                if (sb.Length > 0)
                    sb.Append("\r");
                sb.Append(cBar.PartsName + "," + cBar.BarcodeType.ToString() + "," + cBar.DefaultData);
            }
            return sb.ToString();
        }
        #endregion

        #region 連番
        // ***********************************************
        // * 関数名    :  clsPartsListFunc.SetAllChgNumData
        // * 機能概要  :  連番部品の印刷データと絵を、進んだ番号 (DefaultData、印刷で次の開始番号になる) に合わせる
        // ***********************************************
        public static void SetAllChgNumData(ArrayList PartsData, clsPageSetting ClassPageSetting)
        {
            // DefaultData is the number advanced by printing. PrintData is synced and the picture
            // redrawn at the printer DPI only when the two differ, so unchanged parts are not
            // redrawn.
            foreach (clsParts_Base cParts in PartsData)
            {
                if (cParts.Numbering && cParts.PrintData != cParts.DefaultData)
                {
                    cParts.PrintData = cParts.DefaultData;
                    MakePicture(cParts, ClassPageSetting.PrinterDPI);
                }
            }
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.SetAllNumberingReset_Data
        // * 機能概要  :  リセット条件 (日・週・月・年) の期間が前回の印刷日から変わった連番を最小値に戻す
        // * パラメータ説明
        // *   sDate      [I] : 印刷日 (ToShortDateString)
        // *   iWeekStart [I] : 週の始まり (0:日曜)
        // ***********************************************
        public static void SetAllNumberingReset_Data(ArrayList PartsData, string sDate, int iWeekStart)
        {
            // If sDate cannot be parsed, nothing changes, including the stored last-print dates.
            DateTime dtNow;
            if (!DateTime.TryParse(sDate, out dtNow))
                return;
            foreach (clsParts_Base cParts in PartsData)
            {
                if (!cParts.Numbering)
                    continue;
                string sData = cParts.DefaultData;
                foreach (clsNumbering cNum in cParts.NumList)
                {
                    // ResetNum is "type,last date"; the type is uppercased so "m" acts as "M".
                    string[] arReset = cNum.ResetNum.Split(',');
                    string sType = arReset[0].Trim().ToUpper();
                    // An empty type means no reset rule, and ResetNum is left as it is.
                    if (sType == "")
                        continue;
                    DateTime dtLast;
                    // A reset happens only when a valid stored date exists and its period start
                    // differs from today's. A missing or malformed date skips the reset but is
                    // replaced below, so the rule starts counting from this print.
                    if (arReset.Length > 1 && DateTime.TryParseExact(arReset[1], "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtLast)
                        && GetResetPeriod(dtLast, sType, iWeekStart) != GetResetPeriod(dtNow, sType, iWeekStart))
                    {
                        // sData passes through each numbering entry in turn, so a part with
                        // several number fields can have several ranges reset.
                        sData = ResetNumber(cNum, sData);
                    }
                    // Rewritten on every call for each entry with a type. The date is written with
                    // InvariantCulture so that the "/" separators match the ParseExact format
                    // above in any culture.
                    cNum.ResetNum = sType + "," + dtNow.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                }
                // The part's values are written only when a reset changed them.
                if (sData != cParts.DefaultData)
                {
                    cParts.DefaultData = sData;
                    cParts.PrintData = sData;
                }
            }
        }

        /// <summary>日付が入る期間の始め (D:日 W:週 M:月 Y:年)</summary>
        private static DateTime GetResetPeriod(DateTime dt, string sType, int iWeekStart)
        {
            // C# % can be negative, so the +7 and second %7 keep the offset between 0 and 6.
            // Example with iWeekStart 1 (Monday): Tuesday (2) gives 1 and goes back to Monday;
            // Sunday (0) gives (-1+7)%7 = 6 and goes back six days to the previous Monday.
            if (sType == "W")
                return dt.Date.AddDays(-(((int)dt.DayOfWeek - iWeekStart) % 7 + 7) % 7);
            if (sType == "M")
                return new DateTime(dt.Year, dt.Month, 1);
            if (sType == "Y")
                return new DateTime(dt.Year, 1, 1);
            // An unknown type gives MinValue for both dates, so the periods never differ and no
            // reset occurs.
            return sType == "D" ? dt.Date : DateTime.MinValue;
        }

        /// <summary>データの番号部分を最小値 (0...、英字は A...) にする</summary>
        private static string ResetNumber(clsNumbering cNum, string sData)
        {
            // StartFig is 1-based; values below 1 are clamped to the first character. If the start
            // lies past the end of the data, the data is returned unchanged.
            int iStart = Math.Max(cNum.StartFig, 1) - 1;
            if (iStart >= sData.Length)
                return sData;
            // Length 0 or less means "to the end"; a positive Length is capped so Substring never
            // runs past the end. Example: "AB0123" with StartFig 3 and Length 4 gives iStart 2 and
            // iLen 4, which yields "AB0000".
            int iLen = cNum.Length > 0 ? Math.Min(cNum.Length, sData.Length - iStart) : sData.Length - iStart;
            // The Alpha pattern fills with 'A'; every other pattern fills with '0'.
            return sData.Substring(0, iStart) + new string(cNum.NumPattern == enNumPtn.Alpha ? 'A' : '0', iLen) + sData.Substring(iStart + iLen);
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.ChkNumMaxReset_ALL
        // * 機能概要  :  iCnt 枚の印刷中に連番が上限を超えて戻るか
        // * パラメータ説明
        // *   iCnt         [I] : 枚数 (ページ数の時は1ページが1枚分のデータ)
        // *   iPrintSelect [I] : 0:ページ数 1:ラベル数
        // * 返り値説明：true:超えない
        // ***********************************************
        public static bool ChkNumMaxReset_ALL(ArrayList PartsData, int iCnt, int iPrintSelect)
        {
            // The check simulates advancing a local copy of DefaultData, so parts are not changed.
            // Only the first entry's Identical value (at least 1) sets how many labels share one
            // number.
            foreach (clsParts_Base cParts in PartsData)
            {
                if (!cParts.Numbering || cParts.NumList.Count == 0)
                    continue;
                int iSame = Math.Max(((clsNumbering)cParts.NumList[0]).Identical, 1);
                string sData = cParts.DefaultData;
                // Label 0 prints DefaultData as is, so steps start at i = 1. Example: iCnt 5 with
                // Identical 2 steps at i = 2 and 4. An iCnt of 1 or less never steps and returns
                // true.
                for (int i = 1; i < iCnt; i++)
                {
                    if (i % iSame == 0 && StepNumber(cParts.NumList, ref sData))
                        return false;
                }
            }
            return true;
        }

        /// <summary>1回分進める。true:最後の連番 (桁上がりしない時は [0]) が上限を超えた</summary>
        private static bool StepNumber(NumList arNum, ref string sData)
        {
            // The first entry whose AddNumber returns false ends the step with false. Without
            // NumLoop, true from the first entry ends it with true. With NumLoop, each true
            // carries into the next entry, so true means every entry returned true.
            for (int i = 0; i < arNum.Count; i++)
            {
                if (!((clsNumbering)arNum[i]).AddNumber(ref sData))
                    return false;
                if (!arNum.NumLoop)
                    return true;
            }
            return true;
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.ChkSoftNumUse
        // * 機能概要  :  連番をプリンタで数えられるか
        // * 返り値説明：0:連番なし 1:プリンタの連番 2:ソフトで連番 (リンク元、桁上がり、飛ばす文字、10進以外)
        // ***********************************************
        public static int ChkSoftNumUse(ArrayList PartsData)
        {
            // Returns 2 as soon as any part needs software counting. It returns 1 only if some
            // part has numbering and none needs it. Parts with Numbering set but an empty NumList
            // are ignored.
            int iRet = 0;
            foreach (clsParts_Base cParts in PartsData)
            {
                if (!cParts.Numbering || cParts.NumList.Count == 0)
                    continue;
                iRet = 1;
                if (cParts.NumLoop)
                    return 2;
                foreach (clsNumbering cNum in cParts.NumList)
                {
                    if (cNum.SkipChar != "" || cNum.NumPattern != enNumPtn.Decimal)
                        return 2;
                }
                // A numbered part referenced by any link part's LinkList also forces software
                // counting (result 2).
                string sKey = cParts.UseLinkName ? cParts.LinkName : cParts.PartsName;
                foreach (clsParts_Base cLink in PartsData)
                {
                    if (cLink.InputType == enInputType.Link && cLink.LinkList.ChkLinkSrc(sKey))
                        return 2;
                }
            }
            return iRet;
        }

        /// <summary>全部品の連番設定を消す</summary>
        public static void ClearAllNumSetting(ArrayList PartsData)
        {
            // Clears all three settings together, so no part is left with Numbering set and an
            // empty list.
            foreach (clsParts_Base cParts in PartsData)
            {
                cParts.Numbering = false;
                cParts.NumLoop = false;
                cParts.NumList.Clear();
            }
        }
        #endregion

        #region 日付
        // ***********************************************
        // * 関数名    :  clsPartsListFunc.SetAllDate
        // * 機能概要  :  日付入力の部品に印字日時 (clsDate) を DispData の書式で入れる
        // * パラメータ説明
        // *   bPrintFlg [I] : true:PrintData だけ  false:DefaultData と PrintData
        // ***********************************************
        public static void SetAllDate(ArrayList PartsData, bool bPrintFlg)
        {
            // One timestamp is taken for the whole loop, so every date part on the label shows the
            // same moment. clsDate can supply a fixed print time instead of now.
            DateTime dt = clsDate.bUsePrintDateTime ? clsDate.dtPrintData : DateTime.Now;
            foreach (clsParts_Base cParts in PartsData)
            {
                if (cParts.InputType != enInputType.Date)
                    continue;
                string sData;
                try
                {
                    // An empty format uses "d", the current culture's short date. A format that
                    // DateTime.ToString rejects with FormatException is printed as its own text.
                    sData = dt.ToString(cParts.DispData == "" ? "d" : cParts.DispData);
                }
                catch (FormatException)
                {
                    sData = cParts.DispData;
                }
                cParts.PrintData = sData;
                // In print mode DefaultData is untouched, so the set value can be restored
                // afterwards.
                if (!bPrintFlg)
                    cParts.DefaultData = sData;
            }
        }
        #endregion

        #region データベース
        // ***********************************************
        // * 関数名    :  clsPartsListFunc.SetAllDBLine
        // * 機能概要  :  データベース入力の部品を iLine 行目 (0始まり、見出しを除く) にする。無い行は ""
        // * 注意事項  :  DatabaseNowLine は1始まり (iLine + 1)
        // ***********************************************
        public static void SetAllDBLine(ArrayList PartsData, int iLine)
        {
            // Only database-input parts are changed; every other part keeps its data.
            foreach (clsParts_Base cParts in PartsData)
            {
                if (cParts.InputType != enInputType.Database)
                    continue;
                string sData = "";
                // DatabaseNowLine is stored before reading and even when the read fails.
                // ALLDatabaseLineChk and ALLDatabaseUpdateChk add their label offset to it.
                cParts.DatabaseNowLine = iLine + 1;
                // A missing row or an unreadable source leaves "" in both DefaultData and
                // PrintData.
                if (!GetDatabaseData(cParts, ref sData, iLine + 1))
                    sData = "";
                cParts.DefaultData = sData;
                cParts.PrintData = sData;
            }
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.GetDatabaseData
        // * 機能概要  :  部品のデータベースの iLine 行目 (1始まり、見出しを除く) の値
        // * 注意事項  :  CSV: 列は見出しの名前 (見出しなしは "Field n"、0始まり)、無ければ1列目。UseDBScript の時は clsScript
        // *              OLE DB: テーブル全体を読み、iLine 行目の列 DatabaseField
        // * 返り値説明：true:取れた
        // ***********************************************
        public static bool GetDatabaseData(clsParts_Base cParts, ref string sData, int iLine)
        {
            // A non-zero DatabaseType reads through OLE DB; 0 reads the CSV file.
            if (cParts.DatabaseType != 0)
                return GetOleDbData(cParts, ref sData, iLine);
            List<string[]> arRows;
            try
            {
                // Any read error, such as a missing file (FileInfo.Length in ReadCsv throws),
                // returns false with sData unchanged.
                arRows = ReadCsv(cParts.DatabasePath, cParts.DBCsvKugiri);
            }
            catch (Exception)
            {
                return false;
            }
            int iRow = iLine - 1 + (cParts.DatabaseCsvHeader ? 1 : 0);
            // Lines below 1 and lines past the last record fail instead of throwing.
            if (iLine < 1 || iRow >= arRows.Count)
                return false;
            if (cParts.UseDBScript)
            {
                // The script receives the file's 0-based row index, which counts the header row.
                sData = clsScript.GetScriptStr(cParts.DBScriptStr, cParts.DatabasePath, iRow, cParts.DBCsvKugiri);
                return true;
            }
            // Column 0 is used when no column name matches. Names are read from row 0 either way:
            // header text with a header, otherwise "Field 0", "Field 1" and so on. Example: no
            // header and "Field 2" select column 2 if row 0 has at least three fields.
            int iField = 0;
            string[] arFirst = arRows[0];
            for (int i = 0; i < arFirst.Length; i++)
            {
                if (cParts.DatabaseCsvHeader && arFirst[i] == cParts.DatabaseField || !cParts.DatabaseCsvHeader && "Field " + i == cParts.DatabaseField)
                {
                    iField = i;
                    break;
                }
            }
            // A record shorter than the chosen column returns false instead of throwing
            // IndexOutOfRangeException.
            if (iField >= arRows[iRow].Length)
                return false;
            sData = arRows[iRow][iField];
            return true;
        }

        /// <summary>OLE DB (Windows の Jet/ACE) の iLine 行目 (1始まり)</summary>
        private static bool GetOleDbData(clsParts_Base cParts, ref string sData, int iLine)
        {
            try
            {
                // The provider is chosen by extension: ".mdb" uses Jet 4.0, and every other
                // extension uses ACE 12.0.
                string sProvider = Path.GetExtension(cParts.DatabasePath).ToLower() == ".mdb" ? "Microsoft.Jet.OLEDB.4.0" : "Microsoft.Ace.OLEDB.12.0";
                using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection("Provider = " + sProvider + ";Data Source=" + cParts.DatabasePath + ";"))
                {
                    cn.Open();
                    // Doubling ']' keeps the whole name inside one bracketed identifier; null
                    // becomes an empty name.
                    string sTable = (cParts.DatabaseTable ?? "").Replace("]", "]]");
                    using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT * FROM [" + sTable + "]", cn))
                    using (System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        // Rows are counted from 1 while reading through the whole table query. An
                        // iLine below 1 or past the end reaches the end and returns false.
                        for (int i = 1; dr.Read(); i++)
                        {
                            if (i == iLine)
                            {
                                // DatabaseField is read by column name; an unknown name throws
                                // IndexOutOfRangeException, and the catch below turns that into
                                // false.
                                sData = dr[cParts.DatabaseField].ToString();
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>CSV の全レコード (iKugiri 0:カンマ それ以外:タブ)。同じファイルは読み直さない</summary>
        internal static List<string[]> ReadCsv(string sPath, int iKugiri)
        {
            // The key combines path, delimiter, last-write time and size, so editing the file or
            // changing the delimiter forces a re-read. FileInfo.Length throws
            // FileNotFoundException for a missing file.
            string sKey = sPath + "|" + iKugiri + "|" + File.GetLastWriteTimeUtc(sPath).Ticks + "|" + new FileInfo(sPath).Length;
            if (sKey == sCsvKey)
                return arCsvRows;
            List<string[]> arRows = new List<string[]>();
            // The encoding comes from clsTextEncode, with Encoding.Default as the fallback.
            // TextFieldParser handles quoted fields, and TrimWhiteSpace false keeps spaces around
            // values.
            using (TextFieldParser tfp = new TextFieldParser(sPath, clsTextEncode.GetEncodeing(sPath) ?? Encoding.Default))
            {
                tfp.TextFieldType = FieldType.Delimited;
                tfp.SetDelimiters(iKugiri == 0 ? "," : "\t");
                tfp.TrimWhiteSpace = false;
                while (!tfp.EndOfData)
                    arRows.Add(tfp.ReadFields());
            }
            // The cache is replaced only after a full successful parse, so a failed read keeps the
            // previous file cached.
            sCsvKey = sKey;
            arCsvRows = arRows;
            return arRows;
        }

        /// <summary>印刷の1枚ずつにデータを取る部品 (データベース入力、データのある画像部品) があるか</summary>
        public static bool ChkDatabaseUpdate(ArrayList PartsData)
        {
            foreach (clsParts_Base cParts in PartsData)
            {
                // An image part with PrintData set takes its file name from that data per label;
                // ChkTextToImage loads it.
                if (cParts.InputType == enInputType.Database || (cParts is clsParts_Image && cParts.PrintData != ""))
                    return true;
            }
            return false;
        }

        /// <summary>iCnt 枚目 (0始まり) の行 (DatabaseNowLine + iCnt) が全データベース部品にあるか</summary>
        public static bool ALLDatabaseLineChk(ArrayList PartsData, int iCnt)
        {
            foreach (clsParts_Base cParts in PartsData)
            {
                string sData = "";
                if (cParts.InputType == enInputType.Database && !GetDatabaseData(cParts, ref sData, cParts.DatabaseNowLine + iCnt))
                    return false;
            }
            return true;
        }

        /// <summary>データベース部品の PrintData を iCnt 枚目 (0始まり) の行の値にする。false:取れない行があった</summary>
        public static bool ALLDatabaseUpdateChk(ArrayList PartsData, int iCnt)
        {
            // The loop runs through all parts after a failure, so rows that exist are still
            // applied; parts whose row failed keep their previous PrintData.
            bool bRet = true;
            foreach (clsParts_Base cParts in PartsData)
            {
                string sData = "";
                if (cParts.InputType != enInputType.Database)
                    continue;
                if (GetDatabaseData(cParts, ref sData, cParts.DatabaseNowLine + iCnt))
                    cParts.PrintData = sData;
                else
                    bRet = false;
            }
            return bRet;
        }

        /// <summary>データベース部品とリンク入力の部品の PrintData が印刷できるか</summary>
        public static bool ChkALLDatabaseData(ArrayList PartsData)
        {
            foreach (clsParts_Base cParts in PartsData)
            {
                // CheckParts runs in print mode with no message; any non-zero result rejects the
                // whole label.
                if ((cParts.InputType == enInputType.Database || cParts.InputType == enInputType.Link) && clsTools.CheckParts(cParts, cParts.PrintData, true, false) != 0)
                    return false;
            }
            return true;
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.ChkTextToImage
        // * 機能概要  :  データ (PrintData) がある画像部品は、そのデータの名前の画像ファイルを読み込む
        // * パラメータ説明
        // *   sFileName [O] : 読めなかったファイル
        // * 返り値説明：true:全て読めた
        // ***********************************************
        public static bool ChkTextToImage(ArrayList PartsData, ref string sFileName)
        {
            foreach (clsParts_Base cParts in PartsData)
            {
                clsParts_Image cImage = cParts as clsParts_Image;
                // Skips parts with no data, and parts whose image is already loaded from that file
                // (PrintData equals FilePath), so repeated labels don't reload it.
                if (cImage == null || cImage.PrintData == "" || cImage.PrintData == cImage.FilePath)
                    continue;
                try
                {
                    // The bytes are kept both as ImageData and as the Bitmap's source. The
                    // MemoryStream is left open because GDI+ needs a Bitmap's stream for its whole
                    // life.
                    byte[] byData = File.ReadAllBytes(cImage.PrintData);
                    Bitmap bmp = new Bitmap(new MemoryStream(byData));
                    if (cImage.Transparent)
                        bmp.MakeTransparent(Color.White);
                    // The part is updated only after the file has been read and decoded, so a
                    // failure leaves its old image in place.
                    cImage.ImageData = byData;
                    cImage.ImageLength = byData.Length;
                    cImage.PartsImage = bmp;
                    cImage.FilePath = cImage.PrintData;
                }
                catch (Exception)
                {
                    // Stops at the first failing file and reports its name; later image parts are
                    // not loaded.
                    sFileName = cImage.PrintData;
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 印刷ログ
        // ***********************************************
        // * 関数名    :  clsPartsListFunc.ChkLogFile
        // * 機能概要  :  これから印刷する iCnt 枚のデータが、同じラベルファイルの印刷ログにあるか
        // * パラメータ説明
        // *   iPrintSelect [I] : 0:ページ数 1:ラベル数 (どちらも iCnt 枚分のデータ)
        // * 返り値説明："" または "ログにあったデータ,印刷した日時"
        // ***********************************************
        public static string ChkLogFile(ArrayList PartsData, clsPageSetting ClassPageSetting, int iCnt, int iPrintSelect)
        {
            // LOG_FILE is appended to sSavePath with no separator added. A missing log means no
            // earlier prints, so the result is "".
            string sPath = clsOption.sSavePath + LOG_FILE;
            if (!File.Exists(sPath))
                return "";
            Hashtable htLog = new Hashtable();
            foreach (string sLine in File.ReadAllLines(sPath, Encoding.UTF8))
            {
                // Lines with fewer than three tab-separated fields are skipped. Only lines for the
                // current label file are kept, mapping data to print time; later lines overwrite
                // earlier ones, so the latest time for each data string wins.
                string[] arLine = sLine.Split('\t');
                if (arLine.Length >= 3 && arLine[1] == ClassPageSetting.NowFilePath)
                    htLog[arLine[2]] = arLine[0];
            }
            // 連番部品は1枚ずつの番号
            Hashtable htNum = new Hashtable();
            foreach (clsParts_Base cParts in PartsData)
            {
                if (cParts.Numbering && cParts.NumList.Count > 0)
                    htNum[cParts] = cParts.NumList.GetRoopNumberingData(cParts.PrintData, iCnt, false).Split('\r');
            }
            // Returns at the first label whose data is already logged. Commas in the data become
            // spaces, so the only comma left separates the data from the time.
            for (int i = 0; i < iCnt; i++)
            {
                string sData = GetLogData(PartsData, htNum, i);
                if (htLog.ContainsKey(sData))
                    return sData.Replace(",", " ") + "," + htLog[sData];
            }
            return "";
        }

        /// <summary>印刷した1枚のデータを印刷ログに足す (印刷処理が呼ぶ)。0:正常 -1:書けない</summary>
        public static int AddPrintLog(ArrayList PartsData, clsPageSetting ClassPageSetting)
        {
            try
            {
                // Writes one tab-separated line per call, with the time in invariant format. The
                // empty Hashtable makes numbered parts log their current PrintData. Any I/O error
                // returns -1.
                File.AppendAllText(clsOption.sSavePath + LOG_FILE, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "\t"
                    + ClassPageSetting.NowFilePath + "\t" + GetLogData(PartsData, new Hashtable(), 0) + "\r\n", Encoding.UTF8);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>ログのデータ: 変わり得る部品 (データ変更可・リスト・データベース・連番) の PrintData を " / " でつなぐ</summary>
        private static string GetLogData(ArrayList PartsData, Hashtable htNum, int iNo)
        {
            StringBuilder sb = new StringBuilder();
            foreach (clsParts_Base cParts in PartsData)
            {
                // Parts that are not printed, or whose data cannot differ between labels, are left
                // out. The order follows the part list, so entries are compared only within the
                // same label file.
                if (cParts.NoPrint || !(cParts.DataChg || cParts.Numbering || cParts.InputType == enInputType.List || cParts.InputType == enInputType.Database))
                    continue;
                if (sb.Length > 0)
                    sb.Append(" / ");
                // Numbered parts use the precomputed value for label iNo; the other parts use
                // their current PrintData.
                sb.Append(htNum.ContainsKey(cParts) ? ((string[])htNum[cParts])[iNo] : cParts.PrintData);
            }
            // Tabs and line breaks become spaces, so one record stays on one line with exactly the
            // log's three tab-separated fields.
            return sb.ToString().Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
        }
        #endregion

        #region フォント・選択
        // ***********************************************
        // * 関数名    :  clsPartsListFunc.ChgDURAFont
        // * 機能概要  :  DURAフォントの文字部品を TrueType フォントにする
        // * パラメータ説明
        // *   sChgData  [I] : フォント変換表。1行 "SRフォント,高さ,幅,TrueTypeフォント,高さ,幅,スペース有無,スペース幅(mm),太字"
        // *                   (frmFontInput の9項目)、行は改行区切り。変換前の空の項目はどれにも合い、変換後の空の項目は変えない
        // *   sFontName [I] : どの行にも合わない DURAフォントの部品のフォント ("" は変えない)
        // * 注意事項  :  DURAフォントの部品は FontName が DURAフォント名、FontSize が高さ、FontSize_X (UseFontSize_X) が幅
        // * 返り値説明：0:正常 -3:9項目に足りない行がある
        // ***********************************************
        public static int ChgDURAFont(ArrayList PartsData, string sChgData, string sFontName)
        {
            List<string[]> arRows = new List<string[]>();
            // Splitting on both '\r' and '\n' with empty entries removed handles CRLF and blank
            // lines.
            foreach (string sRow in sChgData.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] arRow = sRow.Split(',');
                // Any short row returns -3 before any part is changed; fields after the ninth are
                // ignored.
                if (arRow.Length < 9)
                    return -3;
                for (int i = 0; i < arRow.Length; i++)
                    arRow[i] = arRow[i].Trim();
                arRows.Add(arRow);
            }
            foreach (clsParts_Base cParts in PartsData)
            {
                clsParts_Text cText = cParts as clsParts_Text;
                if (cText == null || Array.IndexOf(arDURAFont, cText.FontName) < 0)
                    continue;
                // The first matching row wins, and an empty criterion matches anything. The width
                // is compared with FontSize_X only when UseFontSize_X is set; otherwise it is
                // compared with the height. Sizes are compared with exact float equality after
                // Parse_float.
                string[] arHit = arRows.Find(ar => (ar[0] == "" || ar[0] == cText.FontName)
                    && (ar[1] == "" || clsTools.Parse_float(ar[1]) == cText.FontSize)
                    && (ar[2] == "" || clsTools.Parse_float(ar[2]) == (cText.UseFontSize_X ? cText.FontSize_X : cText.FontSize)));
                if (arHit == null)
                {
                    // With no matching row, only the font name changes and the sizes stay; an
                    // empty sFontName leaves the part untouched.
                    if (sFontName != "")
                        cText.FontName = sFontName;
                    continue;
                }
                // Empty target fields keep the part's current values.
                if (arHit[3] != "") cText.FontName = arHit[3];
                if (arHit[4] != "") cText.FontSize = clsTools.Parse_float(arHit[4]);
                if (arHit[5] != "")
                {
                    cText.FontSize_X = clsTools.Parse_float(arHit[5]);
                    // Set after the height may have changed above. The separate width is kept only
                    // when it differs from the height; for example, height 3 and width 3 turn it
                    // off.
                    cText.UseFontSize_X = cText.FontSize_X != cText.FontSize;
                }
                // "true" (any case) converts column 7 from mm with MPComv_ScrF; any other
                // non-empty text sets spacing 0. Column 7 is read only for "true".
                if (arHit[6] != "") cText.FontSpace = arHit[6].ToLower() == "true" ? clsTools.MPComv_ScrF(clsTools.Parse_float(arHit[7])) : 0f;
                // Any non-empty value other than "true" turns bold off.
                if (arHit[8] != "") cText.FontBold = arHit[8].ToLower() == "true";
            }
            return 0;
        }

        /// <summary>DURAフォントの文字部品を全て sFontName にする (大きさは変えない)</summary>
        public static int ChgDURAFont2(ArrayList PartsData, string sFontName)
        {
            // An empty table has no rows, so every DURA-font text part falls back to sFontName,
            // and sizes stay unchanged.
            return ChgDURAFont(PartsData, "", sFontName);
        }

        /// <summary>Windows のフォントだけで印刷できるか (DURAフォントの文字部品が無い)</summary>
        public static bool ChkWindowsFont(ArrayList PartsData)
        {
            foreach (clsParts_Base cParts in PartsData)
            {
                // Only text parts are checked; any text part with a DURA font name returns false.
                if (cParts is clsParts_Text && Array.IndexOf(arDURAFont, ((clsParts_Text)cParts).FontName) >= 0)
                    return false;
            }
            return true;
        }

        /// <summary>選択中の文字部品を太字にする・戻す</summary>
        public static void SetFontBold(ArrayList PartsData, bool bBold)
        {
            foreach (clsParts_Base cParts in PartsData)
            {
                // Only parts that are both in PartsData and in the selection change.
                // ArrayList.Contains compares with Equals.
                if (cParts is clsParts_Text && arSelectParts.Contains(cParts))
                    ((clsParts_Text)cParts).FontBold = bBold;
            }
        }

        /// <summary>全部品を選ぶ</summary>
        public static void SelectAllParts(ArrayList PartsData)
        {
            // Copies the references into a new list, so later additions to or removals from
            // PartsData don't change the selection.
            arSelectParts = new ArrayList(PartsData);
        }

        /// <summary>選択を全て外す</summary>
        public static void SelectPartsAllRelease(ArrayList PartsData)
        {
            // Clears the shared selection regardless of the list passed in.
            arSelectParts.Clear();
        }
        #endregion
    }
}
