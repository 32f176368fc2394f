/*
 * Shared helpers used across the program: one-based string slicing, number parsing that falls back
 * to 0, conversions between millimetres, inches, printer dots and screen units, the "@<NAME>"
 * notation for control characters, paths, registry values and control setters. Every screen-unit
 * conversion scales by the static fDispDpi, so SetDispDpi must run before results have to match
 * the real screen; until then 96 is used. CtrlToText writes each control character in the notation
 * that TextToCtrl reads back.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsTools
    /// クラス概要  : 共通関数 (文字列、数値変換、単位変換、パス)
    /// 注意事項    : 画面単位 = 画面の1ドット (SetDispDpi で画面のDPIを取得する)
    /// </summary>
    internal static class clsTools
    {
        /// <summary>画面のDPI (画面単位の1インチあたりのドット数)</summary>
        public static float fDispDpi = 96f;

        /// <summary>"@&lt;NAME&gt;" で書く制御文字の名前 (文字コード 0..31 の順)</summary>
        private static readonly string[] arCtrlName = {
            "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI",
            "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US" };

        #region 文字列 (1始まり)
        /// <summary>iStart 文字目 (1始まり) から iLen 文字。範囲外は切り詰める</summary>
        public static string Mid(string sData, int iStart, int iLen)
        {
            // Null, a start before 1 or past the end, or a non-positive length give ""; otherwise
            // the length is cut to what remains: Mid("ABCDE", 4, 5) takes Substring(3, 2) = "DE".
            if (sData == null || iStart < 1 || iStart > sData.Length || iLen <= 0)
                return "";
            return sData.Substring(iStart - 1, Math.Min(iLen, sData.Length - iStart + 1));
        }

        /// <summary>左から iLen 文字</summary>
        public static string Left(string sData, int iLen)
        {
            return Mid(sData, 1, iLen);
        }

        /// <summary>右から iLen 文字</summary>
        public static string Right(string sData, int iLen)
        {
            if (sData == null || iLen <= 0)
                return "";
            // Right("ABCDE", 2) = "DE"; a length at or beyond the string's length returns the
            // whole string.
            return iLen >= sData.Length ? sData : sData.Substring(sData.Length - iLen);
        }

        /// <summary>文字コードから文字</summary>
        public static string Chr(int iCode)
        {
            return ((char)iCode).ToString();
        }
        #endregion

        #region 数値変換 (変換できない時は 0)
        public static int Parse_int(string sData)
        {
            int iRet;
            // Trims, then accepts only an integer in the invariant culture, so "12.5", "1,000" and
            // null give 0 while " 42 " gives 42.
            if (sData != null && int.TryParse(sData.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out iRet))
                return iRet;
            return 0;
        }

        public static float Parse_float(string sData)
        {
            float fRet;
            if (sData == null)
                return 0f;
            // The invariant culture is tried first, so "1.5" always reads as 1.5; only if that
            // fails is the current culture tried, so where the decimal separator is a comma "1,5"
            // also gives 1.5.
            if (float.TryParse(sData.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out fRet)
                || float.TryParse(sData.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out fRet))
                return fRet;
            return 0f;
        }

        /// <summary>下限 fMin 未満なら fMin</summary>
        public static float MinLimit(float fValue, float fMin)
        {
            return fValue < fMin ? fMin : fValue;
        }
        #endregion

        #region 単位変換 (M:mm I:inch T:0.01mm P:画面単位 / プリンタのドット)
        /// <summary>mm → 画面単位</summary>
        public static float MPComv_ScrF(float fMM)
        {
            // 25.4 mm gives 96 screen units at 96 dpi and 144 at 144 dpi.
            return fMM / 25.4f * fDispDpi;
        }

        /// <summary>画面単位 → mm</summary>
        public static float PMComv_ScrF(float fScr)
        {
            return fScr / fDispDpi * 25.4f;
        }

        /// <summary>inch → 画面単位</summary>
        public static float IPComv_ScrF(float fInch)
        {
            return fInch * fDispDpi;
        }

        /// <summary>画面単位 → inch</summary>
        public static float PIComv_ScrF(float fScr)
        {
            return fScr / fDispDpi;
        }

        /// <summary>0.01mm → 画面単位</summary>
        public static float TPComv_ScrF(float fTMM)
        {
            // 2540 hundredths of a mm is 25.4 mm, which is 96 screen units at 96 dpi.
            return MPComv_ScrF(fTMM / 100f);
        }

        /// <summary>mm → inch</summary>
        public static float MIComv_Scr(float fMM)
        {
            return fMM / 25.4f;
        }

        /// <summary>inch → mm</summary>
        public static float IMComv_Scr(float fInch)
        {
            return fInch * 25.4f;
        }

        /// <summary>プリンタのドット → mm</summary>
        public static float PMComv_PF(float fDot, int iDpi)
        {
            // The division is done in float, so an iDpi of 0 gives infinity or NaN rather than an
            // exception.
            return fDot / iDpi * 25.4f;
        }

        /// <summary>プリンタのドット → inch</summary>
        public static float PIComv_PF(float fDot, int iDpi)
        {
            return fDot / iDpi;
        }

        /// <summary>プリンタのドット → 画面単位</summary>
        public static float GetChgPix_PriToScr_F(float fDot, int iDpi)
        {
            return fDot / iDpi * fDispDpi;
        }

        /// <summary>画面単位の位置 → プリンタのドット</summary>
        public static Point GetChgDPIPix_P(PointF pfScr, int iDpi)
        {
            // Scales by iDpi / fDispDpi and rounds each axis with Math.Round's default to-even
            // mode: with a 96 dpi screen and a 203 dpi printer, (96, 48) becomes (203, 101.5 →
            // 102).
            return new Point((int)Math.Round(pfScr.X / fDispDpi * iDpi), (int)Math.Round(pfScr.Y / fDispDpi * iDpi));
        }

        /// <summary>画面単位の大きさ → プリンタのドット</summary>
        public static Size GetChgDPIPix_S(SizeF szScr, int iDpi)
        {
            return new Size((int)Math.Round(szScr.Width / fDispDpi * iDpi), (int)Math.Round(szScr.Height / fDispDpi * iDpi));
        }

        /// <summary>画像のドット数と解像度 → 画面単位の大きさ</summary>
        public static SizeF GetChgImageSize(Size szImage, int iDpi)
        {
            // A 203 × 406 image at 203 dpi is one by two inches, which is 96 × 192 screen units at
            // 96 dpi.
            return new SizeF(GetChgPix_PriToScr_F(szImage.Width, iDpi), GetChgPix_PriToScr_F(szImage.Height, iDpi));
        }

        /// <summary>値を dStep の倍数に切り上げる (RCLプリンタのドット単位)</summary>
        public static decimal SetRclPoint(decimal dValue, decimal dStep)
        {
            // Rounds up, never down: 10.1 with step 0.125 gives ceiling(80.8) = 81 steps = 10.125;
            // a zero step throws DivideByZeroException.
            return Math.Ceiling(dValue / dStep) * dStep;
        }

        /// <summary>画面のDPIを取得する</summary>
        public static void SetDispDpi()
        {
            try
            {
                // Graphics for the null window handle covers the whole screen; a DpiX of 0 or less
                // keeps the previous value.
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    if (g.DpiX > 0)
                        fDispDpi = g.DpiX;
                }
            }
            catch
            {
                // 画面が無い時は 96dpi のまま
            }
        }
        #endregion

        #region 制御文字 "@<NAME>"
        /// <summary>"@&lt;CR&gt;" などを制御文字に変換する</summary>
        public static string TextToCtrl(string sText)
        {
            if (string.IsNullOrEmpty(sText))
                return "";
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < sText.Length)
            {
                int iCode = -1;
                int iEnd = -1;
                // Only "@<" starts a name, which runs to the next '>'; if that text isn't a known
                // name, or no '>' follows, the '@' is copied and scanning goes on at the next
                // character. "A@<ESC>B" gives 'A', 0x1B, 'B', while "@<esc>" stays six literal
                // characters because names are matched case-sensitively.
                if (sText[i] == '@' && i + 1 < sText.Length && sText[i + 1] == '<')
                {
                    iEnd = sText.IndexOf('>', i + 2);
                    if (iEnd > 0)
                        iCode = CtrlCode(sText.Substring(i + 2, iEnd - i - 2));
                }
                if (iCode >= 0)
                {
                    sb.Append((char)iCode);
                    i = iEnd + 1;
                }
                else
                {
                    sb.Append(sText[i]);
                    i++;
                }
            }
            return sb.ToString();
        }

        /// <summary>制御文字を "@&lt;CR&gt;" などに変換する</summary>
        public static string CtrlToText(string sData)
        {
            if (string.IsNullOrEmpty(sData))
                return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in sData)
            {
                // Characters 0–31 index the name table directly and 127 becomes "@<DEL>";
                // everything else, non-ASCII text included, is copied unchanged.
                if (c < 32)
                    sb.Append("@<" + arCtrlName[c] + ">");
                else if (c == 127)
                    sb.Append("@<DEL>");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>制御文字を変換した後、1文字を16進2桁の文字コードにする ("A" → "41")</summary>
        public static string TextToAscii(string sText)
        {
            StringBuilder sb = new StringBuilder();
            // "A@<CR>" becomes 'A' and CR, then "41" and "0D"; X2 sets a minimum width, so a
            // character above 0xFF gives more than two digits.
            foreach (char c in TextToCtrl(sText))
                sb.Append(((int)c).ToString("X2"));
            return sb.ToString();
        }

        /// <summary>制御文字の名前から文字コード (無ければ -1)</summary>
        private static int CtrlCode(string sName)
        {
            // DEL (127) lies outside the 0–31 table, so it is checked by name first; any other
            // unknown name gives -1, which TextToCtrl treats as literal text.
            if (sName == "DEL")
                return 127;
            return Array.IndexOf(arCtrlName, sName);
        }
        #endregion

        #region パス・環境
        /// <summary>実行ファイルのフォルダ (区切り文字で終わる)</summary>
        public static string GetAppPath()
        {
            string sPath = AppDomain.CurrentDomain.BaseDirectory;
            // A separator is added only when missing, so callers can append file names directly.
            return sPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? sPath : sPath + Path.DirectorySeparatorChar;
        }

        /// <summary>ユーザー毎の設定フォルダ (区切り文字で終わる、無ければ作る)</summary>
        public static string GetSettingPath()
        {
            // CreateDirectory does nothing when the folder exists, so each call both builds the
            // path and makes sure the folder is there.
            string sPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LabelStudioN") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(sPath);
            return sPath;
        }

        /// <summary>'\' または '/' の前まで (区切り文字なし、無ければ "")</summary>
        public static string GetDirectoryName(string sPath)
        {
            // Either slash counts, and the last one wins: "C:\a/b.txt" gives "C:\a"; a bare file
            // name gives "", and null throws.
            int iPos = sPath.LastIndexOfAny(new char[] { '\\', '/' });
            return iPos < 0 ? "" : sPath.Substring(0, iPos);
        }

        /// <summary>タイトルバーの文字列 1:印刷画面</summary>
        public static string GetTitle(int iType)
        {
            string sTitle = iType == 1 ? "Label Studio .NET Print" : "Label Studio .NET";
            string sVer = "";
            try
            {
                // A missing key, a missing value or a registry error all leave sVer empty, which
                // yields the bare title.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\LabelStudioN"))
                {
                    if (key != null)
                        sVer = key.GetValue("Ver", "").ToString();
                }
            }
            catch
            {
            }
            return sVer == "" ? sTitle : sTitle + "  Ver." + sVer;
        }

        /// <summary>OSの種類 0:Windows以外 1:9x 2:2000以前 3:XP/2003 4:Vista以降</summary>
        public static int OSChk()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform == PlatformID.Win32Windows)
                return 1;
            if (os.Platform != PlatformID.Win32NT)
                return 0;
            // Major version 6 and above gives 4, 5.1 and 5.2 give 3, 5.0 and older NT give 2; the
            // 9x family is recognised by its platform, not its version.
            if (os.Version.Major >= 6)
                return 4;
            if (os.Version.Major == 5 && os.Version.Minor >= 1)
                return 3;
            return 2;
        }

        /// <summary>インストールパスがレジストリに無ければ実行ファイルのフォルダを書く</summary>
        public static void SetInstallReg()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\LabelStudioN"))
                {
                    // Only an empty or missing value is written, so a path stored earlier is kept;
                    // failures to open or write are ignored.
                    if (key.GetValue("InstallPath", "").ToString() == "")
                        key.SetValue("InstallPath", GetAppPath());
                }
            }
            catch
            {
            }
        }

        /// <summary>RTWファイルの読み込み方法 (今回の読み込みで使う方法)</summary>
        public static int OLEFileChk()
        {
            return clsOption.iRtwReadType_Read;
        }

        /// <summary>CSVのレコード数 iKugiri 0:カンマ それ以外:タブ</summary>
        public static int GetCSVLineCnt(string sPath, int iKugiri)
        {
            int iCnt = 0;
            // Parses every record to count them, using the system default code page unless a byte
            // order mark says otherwise; quoted fields are honoured, so a quoted field spanning
            // lines counts as one record.
            using (TextFieldParser parser = new TextFieldParser(sPath, Encoding.Default, true))
            {
                parser.SetDelimiters(iKugiri == 0 ? "," : "\t");
                while (!parser.EndOfData)
                {
                    parser.ReadFields();
                    iCnt++;
                }
            }
            return iCnt;
        }
        #endregion

        #region コントロール
        /// <summary>トラックバーに範囲内に収めた値をセット</summary>
        public static void SetTrackValue(TrackBar tb, int iValue)
        {
            // Clamps into Minimum..Maximum because a Value outside that range throws
            // ArgumentOutOfRangeException: 15 on a 0–10 bar sets 10.
            tb.Value = Math.Max(tb.Minimum, Math.Min(tb.Maximum, iValue));
        }

        /// <summary>コンボの選択 (範囲外は先頭)</summary>
        public static void SetCmbValue(ComboBox cmb, int iIndex)
        {
            // An empty combo is left as it is, since even index 0 would be out of range.
            if (iIndex >= 0 && iIndex < cmb.Items.Count)
                cmb.SelectedIndex = iIndex;
            else if (cmb.Items.Count > 0)
                cmb.SelectedIndex = 0;
        }
        #endregion

        /// <summary>部品の種類ごとのデータチェック (PartsCheck)。0:OK 0未満:エラー (文字・線・画像以外は 0)</summary>
        public static int CheckParts(clsParts_Base cParts, string sData, bool bPrintFlg, bool bMsgFlg)
        {
            // Dispatches on the runtime type to that class's own PartsCheck; a null part or any
            // other type falls through to 0.
            if (cParts is clsParts_Text) return ((clsParts_Text)cParts).PartsCheck(sData, bPrintFlg, bMsgFlg);
            if (cParts is clsParts_Barcode) return ((clsParts_Barcode)cParts).PartsCheck(sData, bPrintFlg, bMsgFlg);
            if (cParts is clsParts_2DCode) return ((clsParts_2DCode)cParts).PartsCheck(sData, bPrintFlg, bMsgFlg);
            if (cParts is clsParts_Link) return ((clsParts_Link)cParts).PartsCheck(sData, bPrintFlg, bMsgFlg);
            return 0;
        }
    }
}
