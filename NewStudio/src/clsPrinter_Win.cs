/*
 * Holds the page settings for printing through the system's printer drivers and adds static
 * queries about installed printers. Most of the class is settings properties that other code reads
 * and writes, while PrinterDPI and WinPrinter carry state for a print in progress. The static
 * queries use two sources. System.Drawing.Printing, reached through GetSettings, supplies paper
 * sizes and printer validity. The CUPS command-line tools lpoptions, lpstat and cancel, run
 * through QueueCmd, supply the driver name, device URI, state, job count and default resolution.
 * QueueCmd turns every failure into an empty string, so callers treat empty output as "no such
 * queue" or "nothing found" and never see an exception.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPrinter_Win
    /// クラス概要  : Windowsプリンタの設定 (ページ設定が保持する)
    /// 注意事項    : プリンタの問い合わせ (static) は System.Drawing.Printing と印刷キュー (CUPS の lpoptions/lpstat/cancel) に聞く
    /// </summary>
    internal class clsPrinter_Win
    {
        /// <summary>ドライバ名 ("SL","SI","SF" を含むかで機種を判定)</summary>
        private string sDriverName = "";
        public string DriverName { get { return this.sDriverName; } set { this.sDriverName = value; } }
        /// <summary>用紙名</summary>
        private string sPaperName = "";
        public string PaperName { get { return this.sPaperName; } set { this.sPaperName = value; } }
        /// <summary>用紙番号 (256:ユーザー定義)</summary>
        private int iPaperNo = 0;
        /// <summary>
        /// Uses the same numbering as GetPaperSizeReal, where a paper with no raw kind is numbered
        /// 256 plus its position in the list.
        /// </summary>
        public int PaperNo { get { return this.iPaperNo; } set { this.iPaperNo = value; } }
        /// <summary>プリンタ機能設定を使う</summary>
        private bool bFunctionUse = false;
        public bool FunctionUse { get { return this.bFunctionUse; } set { this.bFunctionUse = value; } }
        /// <summary>プリンタコピー発行 (SF)</summary>
        private bool bCopyPrint = false;
        public bool CopyPrint { get { return this.bCopyPrint; } set { this.bCopyPrint = value; } }
        /// <summary>印刷前のオフラインチェック</summary>
        private bool bOfflineChk = false;
        public bool OfflineChk { get { return this.bOfflineChk; } set { this.bOfflineChk = value; } }
        /// <summary>印刷前のジョブ数チェック</summary>
        private bool bJobChk = false;
        public bool JobChk { get { return this.bJobChk; } set { this.bJobChk = value; } }
        /// <summary>この数以上のジョブがあれば印刷しない</summary>
        private int iJobChkCnt = 1;
        public int JobChkCnt { get { return this.iJobChkCnt; } set { this.iJobChkCnt = value; } }
        /// <summary>印刷終了チェック</summary>
        private bool bPriEndChk = false;
        public bool PriEndChk { get { return this.bPriEndChk; } set { this.bPriEndChk = value; } }
        /// <summary>ピッチ指定</summary>
        private bool bSLPitchChk = false;
        public bool SLPitchChk { get { return this.bSLPitchChk; } set { this.bSLPitchChk = value; } }
        /// <summary>ピッチ (0.1mm)</summary>
        private int iSLPitch = 0;
        /// <summary>
        /// In tenths of a millimetre, so 500 means 50 mm.
        /// </summary>
        public int SLPitch { get { return this.iSLPitch; } set { this.iSLPitch = value; } }
        /// <summary>速度指定</summary>
        private bool bSLSpeedChk = false;
        public bool SLSpeedChk { get { return this.bSLSpeedChk; } set { this.bSLSpeedChk = value; } }
        /// <summary>速度 (x25mm/s)</summary>
        private int iSLSpeed = 4;
        /// <summary>
        /// The default of 4 means 4 × 25 = 100 mm/s, using the unit given in its summary.
        /// </summary>
        public int SLSpeed { get { return this.iSLSpeed; } set { this.iSLSpeed = value; } }
        /// <summary>タッチバー選択</summary>
        private bool bSLDivisionChk = false;
        public bool SLDivisionChk { get { return this.bSLDivisionChk; } set { this.bSLDivisionChk = value; } }
        private int iSLDivision = 0;
        public int SLDivision { get { return this.iSLDivision; } set { this.iSLDivision = value; } }
        /// <summary>濃度指定</summary>
        private bool bSLDensityChk = false;
        public bool SLDensityChk { get { return this.bSLDensityChk; } set { this.bSLDensityChk = value; } }
        private int iSLDensity = 0;
        public int SLDensity { get { return this.iSLDensity; } set { this.iSLDensity = value; } }
        /// <summary>剥離位置指定</summary>
        private bool bSLPeelPosiChk = false;
        public bool SLPeelPosiChk { get { return this.bSLPeelPosiChk; } set { this.bSLPeelPosiChk = value; } }
        /// <summary>剥離位置 (0.1mm)</summary>
        private int iSLPeelPosi = 0;
        public int SLPeelPosi { get { return this.iSLPeelPosi; } set { this.iSLPeelPosi = value; } }
        /// <summary>連続カット</summary>
        private bool bSLBatchCutChk = false;
        public bool SLBatchCutChk { get { return this.bSLBatchCutChk; } set { this.bSLBatchCutChk = value; } }
        /// <summary>連続カット枚数</summary>
        private int iSLBatchCut = 1;
        public int SLBatchCut { get { return this.iSLBatchCut; } set { this.iSLBatchCut = value; } }
        /// <summary>最終カット</summary>
        private bool bSLLastCut = false;
        public bool SLLastCut { get { return this.bSLLastCut; } set { this.bSLLastCut = value; } }
        /// <summary>剥離裏紙詰まり検出</summary>
        private bool bSLUseHakuriChk = false;
        public bool SLUseHakuriChk { get { return this.bSLUseHakuriChk; } set { this.bSLUseHakuriChk = value; } }
        /// <summary>ジョブ分割</summary>
        private bool bSLJobDivision = false;
        public bool SLJobDivision { get { return this.bSLJobDivision; } set { this.bSLJobDivision = value; } }
        /// <summary>印刷前のステータスチェック</summary>
        private bool bSLUseStatusChk = false;
        public bool SLUseStatusChk { get { return this.bSLUseStatusChk; } set { this.bSLUseStatusChk = value; } }
        /// <summary>印刷前に一時停止を解除する</summary>
        private bool bSLSIPauseCancel = false;
        public bool SLSIPauseCancel { get { return this.bSLSIPauseCancel; } set { this.bSLSIPauseCancel = value; } }
        /// <summary>紙の用途を指定</summary>
        private bool bSIPaperInkType = false;
        public bool SIPaperInkType { get { return this.bSIPaperInkType; } set { this.bSIPaperInkType = value; } }
        /// <summary>紙の用途 (7:ワンポイントテープ 8:ユーザー定義)</summary>
        private int iSIPaperInk = 0;
        public int SIPaperInk { get { return this.iSIPaperInk; } set { this.iSIPaperInk = value; } }
        private int iSILabelRibbon = 0;
        public int SILabelRibbon { get { return this.iSILabelRibbon; } set { this.iSILabelRibbon = value; } }
        /// <summary>第２ジョブ完了チェック</summary>
        private int iSIDivision = 0;
        public int SIDivision { get { return this.iSIDivision; } set { this.iSIDivision = value; } }
        /// <summary>カット位置指定</summary>
        private bool bSICutPosiChk = false;
        public bool SICutPosiChk { get { return this.bSICutPosiChk; } set { this.bSICutPosiChk = value; } }
        /// <summary>カット位置 (0.1mm)</summary>
        private int iSICutPosi = 0;
        public int SICutPosi { get { return this.iSICutPosi; } set { this.iSICutPosi = value; } }
        /// <summary>剥離位置指定</summary>
        private bool bSITOffPosiChk = false;
        public bool SITOffPosiChk { get { return this.bSITOffPosiChk; } set { this.bSITOffPosiChk = value; } }
        /// <summary>剥離位置 (0.1mm)</summary>
        private int iSITOffPosi = 0;
        public int SITOffPosi { get { return this.iSITOffPosi; } set { this.iSITOffPosi = value; } }
        /// <summary>SI運動</summary>
        private bool bUseSISundouChk = false;
        public bool UseSISundouChk { get { return this.bUseSISundouChk; } set { this.bUseSISundouChk = value; } }
        private int iSISundou = 0;
        public int SISundou { get { return this.iSISundou; } set { this.iSISundou = value; } }
        /// <summary>回数 (1始まり)</summary>
        private int iSISundouTimes = 1;
        public int SISundouTimes { get { return this.iSISundouTimes; } set { this.iSISundouTimes = value; } }
        /// <summary>剥離から印刷までの待機</summary>
        private bool bUseSITOffTimeChk = false;
        public bool UseSITOffTimeChk { get { return this.bUseSITOffTimeChk; } set { this.bUseSITOffTimeChk = value; } }
        private int iSITOffTime = 0;
        public int SITOffTime { get { return this.iSITOffTime; } set { this.iSITOffTime = value; } }
        /// <summary>留置時間</summary>
        private bool bUseSILabelNoChk = false;
        public bool UseSILabelNoChk { get { return this.bUseSILabelNoChk; } set { this.bUseSILabelNoChk = value; } }
        private int iSILabelNo = 0;
        public int SILabelNo { get { return this.iSILabelNo; } set { this.iSILabelNo = value; } }
        /// <summary>リボンの巻き取り逆</summary>
        private bool bUseSIMirror = false;
        public bool UseSIMirror { get { return this.bUseSIMirror; } set { this.bUseSIMirror = value; } }
        /// <summary>ミシン目印刷</summary>
        private bool bUseSIInterval = false;
        public bool UseSIInterval { get { return this.bUseSIInterval; } set { this.bUseSIInterval = value; } }
        private float fSIInterval = 0f;
        public float SIInterval { get { return this.fSIInterval; } set { this.fSIInterval = value; } }
        /// <summary>連続カット</summary>
        private bool bSFBatchCutChk = false;
        public bool SFBatchCutChk { get { return this.bSFBatchCutChk; } set { this.bSFBatchCutChk = value; } }
        /// <summary>連続カット枚数</summary>
        private int iSFBatchCut = 1;
        public int SFBatchCut { get { return this.iSFBatchCut; } set { this.iSFBatchCut = value; } }
        /// <summary>最終カット</summary>
        private bool bSFLastCut = false;
        public bool SFLastCut { get { return this.bSFLastCut; } set { this.bSFLastCut = value; } }
        /// <summary>印刷後カットしない</summary>
        private bool bSFPrintNoCut = false;
        public bool SFPrintNoCut { get { return this.bSFPrintNoCut; } set { this.bSFPrintNoCut = value; } }
        /// <summary>アプリケーション制御モード</summary>
        private bool bSFAppCtrlMode = false;
        public bool SFAppCtrlMode { get { return this.bSFAppCtrlMode; } set { this.bSFAppCtrlMode = value; } }
        /// <summary>用紙センサの種類</summary>
        private int iSFPSensorType = 0;
        public int SFPSensorType { get { return this.iSFPSensorType; } set { this.iSFPSensorType = value; } }
        /// <summary>用紙搬送モード</summary>
        private int iSFPHansoMode = 0;
        public int SFPHansoMode { get { return this.iSFPHansoMode; } set { this.iSFPHansoMode = value; } }
        /// <summary>材質</summary>
        private int iSFZaishitsu = 0;
        public int SFZaishitsu { get { return this.iSFZaishitsu; } set { this.iSFZaishitsu = value; } }
        /// <summary>印刷速度</summary>
        private int iSFSpeed = 1;
        public int SFSpeed { get { return this.iSFSpeed; } set { this.iSFSpeed = value; } }
        /// <summary>印字エネルギー</summary>
        private int iSFEnergy = 0;
        public int SFEnergy { get { return this.iSFEnergy; } set { this.iSFEnergy = value; } }
        private bool bSFUseTOff = false;
        public bool SFUseTOff { get { return this.bSFUseTOff; } set { this.bSFUseTOff = value; } }
        private float fSFTOffTime = 0f;
        public float SFTOffTime { get { return this.fSFTOffTime; } set { this.fSFTOffTime = value; } }
        private float fSFHakuri = 0f;
        public float SFHakuri { get { return this.fSFHakuri; } set { this.fSFHakuri = value; } }
        /// <summary>印刷前のステータスチェック</summary>
        private bool bSFUseStatusChk = false;
        public bool SFUseStatusChk { get { return this.bSFUseStatusChk; } set { this.bSFUseStatusChk = value; } }
        /// <summary>印刷前にステータスメッセージを出さない</summary>
        private bool bSFUseSendPause = false;
        public bool SFUseSendPause { get { return this.bSFUseSendPause; } set { this.bSFUseSendPause = value; } }
        /// <summary>用紙センサ測定値 (上限)</summary>
        private int iSFvth = 0;
        public int SFvth { get { return this.iSFvth; } set { this.iSFvth = value; } }
        /// <summary>用紙センサ測定値 (下限)</summary>
        private int iSFvtl = 0;
        public int SFvtl { get { return this.iSFvtl; } set { this.iSFvtl = value; } }
        /// <summary>印刷中のプリンタ解像度</summary>
        private int iPrinterDPI = 300;
        public int PrinterDPI { get { return this.iPrinterDPI; } set { this.iPrinterDPI = value; } }
        /// <summary>印刷中の描画先</summary>
        private Graphics gWinPrinter;
        /// <summary>
        /// Starts as null, and this class neither creates nor disposes it.
        /// </summary>
        public Graphics WinPrinter { get { return this.gWinPrinter; } set { this.gWinPrinter = value; } }

        #region プリンタの問い合わせ
        // ***********************************************
        // * 関数名    :  clsPrinter_Win.GetPrinterInf
        // * 機能概要  :  プリンタのドライバ名 (機種名)、ポート、解像度、待ちジョブ数、オフライン、ネットワーク
        // * 返り値説明：プリンタ情報 (キューでない名前は空の情報)
        // ***********************************************
        public static clsRetPrinterData GetPrinterInf(string sPrinterName)
        {
            // Returned with its default values when lpoptions prints nothing. That covers an
            // unknown name as well as a missing or failing command.
            clsRetPrinterData cRet = new clsRetPrinterData();
            string sOpt = QueueCmd("lpoptions", "-p \"" + sPrinterName + "\"");
            if (sOpt == "")
                return cRet;
            Hashtable htOpt = new Hashtable();
            // Splits the output into key=value pairs, where a value is either a single-quoted run
            // that may hold spaces or a run without spaces. For example, "printer-state=3
            // printer-info='Front Desk'" gives printer-state = 3 and printer-info = Front Desk
            // once the quotes are trimmed. A repeated key keeps its last value.
            foreach (Match m in Regex.Matches(sOpt, @"(\S+?)=('[^']*'|\S*)"))
                htOpt[m.Groups[1].Value] = m.Groups[2].Value.Trim('\'');
            // A missing key comes back from the Hashtable as null and becomes "".
            cRet.DriverName = (string)htOpt["printer-make-and-model"] ?? "";
            cRet.PortName = (string)htOpt["device-uri"] ?? "";
            // 5:停止中
            cRet.Offline = (string)htOpt["printer-state"] == "5" || (string)htOpt["printer-is-accepting-jobs"] == "false";
            cRet.NetWork = sPrinterName.StartsWith(@"\\") || Regex.IsMatch(cRet.PortName, "^(ipps?|https?|socket|lpd|smb|dnssd)://");
            // lpstat -o prints one line per queued job, so the count of non-empty lines is the job
            // count. Empty output gives 0.
            cRet.JobCnt = QueueCmd("lpstat", "-o \"" + sPrinterName + "\"").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
            // 解像度はキューの既定値 (Mono は2回目から PrinterResolution を正しく返さない)
            Match mDpi = Regex.Match(QueueCmd("lpoptions", "-p \"" + sPrinterName + "\" -l"), @"^Resolution/.*\*(\d+)", RegexOptions.Multiline);
            // PrinterSettings is created only when the queue does not report a resolution.
            PrinterSettings pSet = mDpi.Success ? null : GetSettings(sPrinterName);
            if (mDpi.Success)
                cRet.Dpi = int.Parse(mDpi.Groups[1].Value);
            else if (pSet != null)
                cRet.Dpi = pSet.DefaultPageSettings.PrinterResolution.X;
            return cRet;
        }

        /// <summary>プリンタの待ちジョブを全て消す</summary>
        public static void DeleteJob(string sPrinterName)
        {
            // The -a option cancels every job on the named destination. The output and any failure
            // are ignored.
            QueueCmd("cancel", "-a \"" + sPrinterName + "\"");
        }

        /// <summary>プリンタの用紙 (LsdnConverter.clsRetPaperData) を arPaper に入れる</summary>
        public static void GetDefPrinterInf(string sPrinterName, ArrayList arPaper)
        {
            LsdnConverter.clsFunc.GetDefPrinterInf(sPrinterName, arPaper);
        }

        // ***********************************************
        // * 関数名    :  clsPrinter_Win.GetPaperSizeReal
        // * 機能概要  :  用紙番号 iPaperNo の印刷できる範囲の大きさ (mm)。無い用紙は 0
        // ***********************************************
        public static SizeF GetPaperSizeReal(string sPrinterName, int iPaperNo)
        {
            // An unknown printer name gives SizeF.Empty, the same result as a paper number that is
            // not found.
            PrinterSettings pSet = GetSettings(sPrinterName);
            if (pSet == null)
                return SizeF.Empty;
            for (int i = 0; i < pSet.PaperSizes.Count; i++)
            {
                // 用紙番号は GetDefPrinterInf と同じ (番号の無い用紙は 256 + 順番)
                PaperSize paper = pSet.PaperSizes[i];
                // A paper with no raw kind is numbered 256 plus its position, so such an entry at
                // i = 2 is 258. The first matching paper wins.
                if ((paper.RawKind != 0 ? paper.RawKind : 256 + i) != iPaperNo)
                    continue;
                // The paper is selected on the settings first so that PrintableArea describes this
                // paper rather than the default one.
                pSet.DefaultPageSettings.PaperSize = paper;
                SizeF szArea = pSet.DefaultPageSettings.PrintableArea.Size;
                // 印刷範囲を返さないドライバは用紙全体
                if (szArea.Width <= 0 || szArea.Height <= 0)
                    szArea = new SizeF(paper.Width, paper.Height);
                // System.Drawing sizes are in hundredths of an inch, and one hundredth of an inch
                // is 0.254 mm. A width of 400 therefore becomes 101.6 mm.
                return new SizeF(szArea.Width * 0.254f, szArea.Height * 0.254f);
            }
            return SizeF.Empty;
        }

        // ***********************************************
        // * 関数名    :  clsPrinter_Win.PrinterDriverChk
        // * 機能概要  :  ドライバ名に sDriverName を含むプリンタが全て使えるか
        // * パラメータ説明
        // *   sErrDriver [O] : 使えないドライバ名
        // ***********************************************
        public static bool PrinterDriverChk(string sDriverName, ref string sErrDriver)
        {
            // Each installed printer costs three external commands through GetPrinterInf, and a
            // printer whose driver matches costs a settings lookup as well.
            foreach (string sPrinter in PrinterSettings.InstalledPrinters)
            {
                string sDriver = GetPrinterInf(sPrinter).DriverName;
                // The match is case-sensitive, and an empty sDriverName matches every printer
                // because IndexOf of an empty string returns 0. The first matching printer without
                // valid settings ends the loop.
                if (sDriver.IndexOf(sDriverName) > -1 && GetSettings(sPrinter) == null)
                {
                    // sErrDriver is written only on failure, so when the method returns true it
                    // keeps the caller's value.
                    sErrDriver = sDriver;
                    return false;
                }
            }
            return true;
        }

        /// <summary>印刷中なら印刷を止める (プリンタのアプリケーション制御の印刷モードを解除する)</summary>
        public static void DelSFAppMode()
        {
            // Only sets the stop flag for the print loop, and only while a print is running. No
            // command is sent to the printer here.
            if (clsPrintMain.bNowPrintingFlg)
                clsPrintMain.bPrintStopFlg = true;
        }

        /// <summary>プリンタの設定 (無いプリンタは null。Mono は無い名前で例外を出す)</summary>
        internal static PrinterSettings GetSettings(string sPrinterName)
        {
            // A new PrinterSettings starts on the default printer, so the name must be applied
            // before IsValid means anything.
            PrinterSettings pSet = new PrinterSettings();
            try
            {
                pSet.PrinterName = sPrinterName;
            }
            catch (Exception)
            {
                // Any exception thrown by the name setter becomes null.
                return null;
            }
            // On runtimes that do not throw for an unknown name, IsValid still turns that name
            // into null.
            return pSet.IsValid ? pSet : null;
        }

        /// <summary>印刷キューのコマンドの出力 (失敗・コマンドが無い時は "")</summary>
        private static string QueueCmd(string sCmd, string sArgs)
        {
            try
            {
                // Runs the tool directly without a shell, so the printer name is passed inside
                // double quotes within the argument string.
                ProcessStartInfo psi = new ProcessStartInfo(sCmd, sArgs);
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                psi.CreateNoWindow = true;
                using (Process p = Process.Start(psi))
                {
                    string sOut = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    // Standard output is read to the end before WaitForExit. A nonzero exit code
                    // discards whatever was printed.
                    return p.ExitCode == 0 ? sOut : "";
                }
            }
            catch (Exception)
            {
                // A failure to start, such as the tool not being installed, also gives "".
                return "";
            }
        }
        #endregion
    }
}
