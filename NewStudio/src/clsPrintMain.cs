/*
 * Prints label layouts on a Windows printer, renders previews and builds command streams for
 * command printers. Each entry point loads a job list through SetJob (PrintMulti appends sub
 * lists), then either prints through a PrintDocument whose handlers call BeginRun and DrawPage,
 * or, for other printer types, goes through SendRun and MakeAllCommand. Both paths share a cursor
 * of list, copy and per-list done counts that BeginRun resets and NextCopy advances, while
 * SetCopyData fills the parts' PrintData for the current copy. After a committed run SetNextNumber
 * moves numbering parts' DefaultData on by the copies done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPrintMain
    /// クラス概要  : Windowsプリンタへの印刷とプレビュー
    /// 注意事項    : ラベルはページ設定の通りにページに並べる (左上から右へ、行が終わると下の行。LRPrintFlg 1 は右から)。
    ///               ラベル毎に PrinterDPI の画像に部品 (PrintData) を描いて置き、反転 (Reversal) はラベルを180度回す。
    ///               枚数は iRepMode 0:ページ数 (1ページが1枚分のデータ) 1:ラベル数。
    ///               印刷が終わると連番部品の DefaultData は次の開始番号になる。
    ///               コマンドプリンタ (RCL, SL/SI) はラベル毎 (1枚ずつ変わる部品が無ければリストの枚数をまとめて) に
    ///               コマンドを作って SendCommand で送る。部品の位置は開始位置のずれだけ動かす。
    ///               iRetError 0:正常 -10:プリンタが無い・繋がらない -11:印刷できなかった (コマンドが作れない・ファイルに書けない)。
    /// </summary>
    internal partial class clsPrintMain
    {
        /// <summary>印刷を止める (印刷画面・ライブラリが立てる)</summary>
        public static bool bPrintStopFlg = false;
        /// <summary>印刷中</summary>
        public static bool bNowPrintingFlg = false;
        /// <summary>印刷の結果</summary>
        public int iRetError = 0;
        /// <summary>1:ライブラリからの印刷 (メッセージを出さない)</summary>
        public int iOLEPrintFlg = 0;
        /// <summary>リーダーの読み取り結果のメッセージ</summary>
        public string sRetReaderMsg = "";

        private clsPageSetting cPageSetting;
        private ArrayList arPartsList;
        /// <summary>
        /// Null unless the second constructor is used; PrintMulti checks for null and casts each
        /// element to ArrayList.
        /// </summary>
        private ArrayList arPartsList_Sub;
        private int iRepMode;
        private int iPrintCnt;
        private float fStartX;
        private float fStartY;

        // 1回の印刷: リストと枚数、次に印刷するリストと枚目 (0始まり)、リスト毎の印刷した枚数、ページ数
        private List<ArrayList> arJobList = new List<ArrayList>();
        /// <summary>
        /// Parallel to arJobList: the count at each index is pages (iRepMode 0) or labels (1) for
        /// the list at that index, and counts of zero or less are skipped.
        /// </summary>
        private List<int> arJobCnt = new List<int>();
        private int iJobNo = 0;
        private int iCopyNo = 0;
        /// <summary>
        /// Copies finished per list, same index as arJobList; BeginRun reallocates it and
        /// SetNextNumber reads it, so a stopped run advances numbering only by what was output.
        /// </summary>
        private int[] arDoneCnt = new int[0];
        /// <summary>
        /// Pages drawn on the Windows path, but copies output on the command path, where
        /// MakeAllCommand adds iCnt per command.
        /// </summary>
        private int iPageNo = 0;
        // 連番部品の今の枚の番号
        private Hashtable htNumData = new Hashtable();
        // 印刷中 (止められる)、印刷ログと連番を進める
        private bool bPrintFlg = false;
        /// <summary>
        /// bPrintFlg lets the stop flag end a Windows print (preview leaves it false); bCommitFlg
        /// turns on print logging in DrawPage and MakeAllCommand.
        /// </summary>
        private bool bCommitFlg = false;

        /// <summary>印刷画面に印刷したページ数を知らせる (clsPrintMain.frmPrint.cs)</summary>
        partial void ShowPriCnt(int iPriCnt);
        /// <summary>印刷画面に全ページ数を知らせる (clsPrintMain.frmPrint.cs)</summary>
        partial void ShowBarMax(int iBarMax);

        #region コンストラクタ
        // ***********************************************
        // * 関数名    :  clsPrintMain.New
        // * パラメータ説明
        // *   iRepMode  [I] : 0:iPrintCnt はページ数 1:ラベル数
        // *   fStartX/Y [I] : 印刷開始位置のずれ (画面単位)
        // ***********************************************
        public clsPrintMain(ArrayList arParts, clsPageSetting ClassPageSetting, int iRepMode, int iPrintCnt, float fStartX, float fStartY)
        {
            // Parts are kept by reference: SetCopyData rewrites their PrintData, MakeCommand
            // shifts their PrintPoint for a while and SetNextNumber changes their DefaultData.
            this.arPartsList = arParts;
            this.cPageSetting = ClassPageSetting;
            this.iRepMode = iRepMode;
            this.iPrintCnt = iPrintCnt;
            this.fStartX = fStartX;
            this.fStartY = fStartY;
        }

        /// <summary>arParts_Sub: 続けて印刷するリスト (ArrayList) のリスト</summary>
        public clsPrintMain(ArrayList arParts, ArrayList arParts_Sub, clsPageSetting ClassPageSetting, int iRepMode, int iPrintCnt, float fStartX, float fStartY)
            : this(arParts, ClassPageSetting, iRepMode, iPrintCnt, fStartX, fStartY)
        {
            this.arPartsList_Sub = arParts_Sub;
        }

        /// <summary>部品の無い印刷 (PrintNothing) 用</summary>
        public clsPrintMain(clsPageSetting ClassPageSetting)
            : this(new ArrayList(), ClassPageSetting, 0, 1, 0f, 0f)
        {
        }
        #endregion

        #region 印刷
        /// <summary>印刷 (スレッドで実行できる)</summary>
        public void PrintStart()
        {
            // Commits, so logging can run and numbering advances after printing.
            SetJob(this.arPartsList, this.iPrintCnt);
            PrintRun(true);
        }

        /// <summary>テスト印刷: 1枚分、連番は進めない</summary>
        public void PrintTest()
        {
            // One unit is a page in page mode and a label in label mode; no commit, so no log and
            // DefaultData stays.
            SetJob(this.arPartsList, 1);
            PrintRun(false);
        }

        /// <summary>arCnt[0] 枚のリストに続けて、arCnt[i] 枚のサブリスト i-1 を1つの印刷にする</summary>
        public void PrintMulti(int[] arCnt)
        {
            SetJob(this.arPartsList, arCnt[0]);
            // Sub list i-1 pairs with arCnt[i] and the loop stops at whichever runs out first.
            // Example: arCnt {3,2,4} with one sub list gives the main list three times then the
            // sub list twice, and the 4 is ignored.
            for (int i = 1; i < arCnt.Length && this.arPartsList_Sub != null && i <= this.arPartsList_Sub.Count; i++)
            {
                this.arJobList.Add((ArrayList)this.arPartsList_Sub[i - 1]);
                this.arJobCnt.Add(arCnt[i]);
            }
            PrintRun(true);
        }

        /// <summary>空のラベルを iCnt 枚 (ページ数・ラベル数は iRepMode) 送る</summary>
        public void PrintFeed(int iCnt)
        {
            // An empty list still yields a blank white label image per slot, or a command with no
            // parts.
            SetJob(new ArrayList(), iCnt);
            PrintRun(false);
        }

        /// <summary>何も描かない1ページの印刷</summary>
        public void PrintNothing()
        {
            SetJob(new ArrayList(), 1);
            PrintRun(false);
        }

        /// <summary>Windowsの印刷プレビュー</summary>
        public void PrintPreview()
        {
            try
            {
                PrintDocument doc = MakeDocument();
                if (doc == null)
                {
                    SetError(-10, 35);
                    return;
                }
                SetJob(this.arPartsList, this.iPrintCnt);
                // Preview neither honours the stop flag nor logs, and SetNextNumber is not called;
                // each time the dialog generates pages, doc_BeginPrint restarts from the first
                // copy.
                this.bPrintFlg = false;
                this.bCommitFlg = false;
                using (PrintPreviewDialog dlgPreview = new PrintPreviewDialog())
                {
                    dlgPreview.Document = doc;
                    dlgPreview.ShowDialog();
                }
            }
            catch (Exception)
            {
                // Any exception, including from the dialog, becomes -11 with message 43.
                SetError(-11, 43);
            }
        }

        // ***********************************************
        // * 関数名    :  clsPrintMain.MakePreviewPages
        // * 機能概要  :  プレビュー画面 (frmPreview) の全ページの画像 (1ドット = 画面単位、ラベルを並べた範囲)
        // ***********************************************
        internal ArrayList MakePreviewPages()
        {
            ArrayList arPages = new ArrayList();
            SizeF szPage = SizeF.Empty;
            // Page size is the farthest label edge plus another Position_L to the right and
            // Position_T below, in screen units, so one pixel is one unit.
            for (int i = 0; i < GetLabelCnt(); i++)
            {
                RectangleF rc = GetLabelRect(i);
                szPage = new SizeF(Math.Max(szPage.Width, rc.Right + cPageSetting.Position_L), Math.Max(szPage.Height, rc.Bottom + cPageSetting.Position_T));
            }
            // The cursor and numbering restart from the first copy of the main list.
            SetJob(this.arPartsList, this.iPrintCnt);
            BeginRun();
            bool bMore = true;
            // Runs at least once: with nothing to print DrawPage returns false at once and a
            // single blank page is returned; the bitmaps are left to the caller to dispose.
            while (bMore)
            {
                Bitmap bmp = new Bitmap((int)Math.Ceiling(szPage.Width), (int)Math.Ceiling(szPage.Height));
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    bMore = DrawPage(g, 1f);
                }
                arPages.Add(bmp);
            }
            return arPages;
        }

        // ***********************************************
        // * 関数名    :  clsPrintMain.MakeDocument
        // * 機能概要  :  ページ設定のプリンタ・用紙・印刷方向の印刷ドキュメント
        // * 注意事項  :  用紙はプリンタの用紙の名前 (Printer_Win.PaperName)、無い時・ユーザー定義は UserPaperWidth×Height (印刷方向の幅・高さ)
        // * 返り値説明：プリンタが無い時は null
        // ***********************************************
        internal PrintDocument MakeDocument()
        {
            // Null from GetSettings means the named printer is unavailable; callers map that to
            // -10.
            PrinterSettings pSet = clsPrinter_Win.GetSettings(cPageSetting.PrinterName);
            if (pSet == null)
                return null;
            PageSettings pg = new PageSettings(pSet);
            pg.Landscape = cPageSetting.Orientation == 1;
            pg.Margins = new Margins(0, 0, 0, 0);
            PaperSize paper = null;
            // Takes the first paper size whose name matches, unless UseUserPaper forces the user
            // size.
            foreach (PaperSize p in pSet.PaperSizes)
            {
                if (paper == null && !cPageSetting.UseUserPaper && p.PaperName == cPageSetting.Printer_Win.PaperName)
                    paper = p;
            }
            // Used when no named paper matched or UseUserPaper is set; without a positive width
            // and height the printer's default paper stays.
            if (paper == null && cPageSetting.UserPaperWidth > 0 && cPageSetting.UserPaperHeight > 0)
            {
                // 1/100 inch、用紙は縦向きの幅・高さ
                int iW = (int)Math.Round(clsTools.PIComv_ScrF(cPageSetting.UserPaperWidth) * 100);
                int iH = (int)Math.Round(clsTools.PIComv_ScrF(cPageSetting.UserPaperHeight) * 100);
                // PaperSize is given portrait, so landscape swaps the sides. Example: width 400
                // and height 200 hundredths in landscape become PaperSize 200 by 400, which the
                // landscape page shows 400 wide.
                paper = pg.Landscape ? new PaperSize("User", iH, iW) : new PaperSize("User", iW, iH);
            }
            if (paper != null)
                pg.PaperSize = paper;
            PrintDocument doc = new PrintDocument();
            doc.PrinterSettings = pSet;
            doc.DefaultPageSettings = pg;
            doc.DocumentName = Path.GetFileName(cPageSetting.NowFilePath);
            // StandardPrintController prints without the default status dialog; progress goes
            // through ShowPriCnt instead.
            doc.PrintController = new StandardPrintController();
            // BeginPrint resets the cursor and each PrintPage event draws one page.
            doc.BeginPrint += new PrintEventHandler(this.doc_BeginPrint);
            doc.PrintPage += new PrintPageEventHandler(this.doc_PrintPage);
            return doc;
        }

        /// <summary>印刷して、印刷した分の連番を進める (bCommit の時)</summary>
        private void PrintRun(bool bCommit)
        {
            bNowPrintingFlg = true;
            // Both flags are static and shared by all instances; the stop flag is cleared so an
            // earlier stop does not end this run.
            bPrintStopFlg = false;
            try
            {
                // Non-Windows types build and send commands instead of drawing.
                if (cPageSetting.PrinterType != enPrinterType.Windows)
                {
                    SendRun(bCommit);
                    return;
                }
                PrintDocument doc = MakeDocument();
                if (doc == null)
                {
                    SetError(-10, 35);
                    return;
                }
                this.bPrintFlg = true;
                this.bCommitFlg = bCommit;
                // Print returns only after every page event has run, so arDoneCnt is final when
                // SetNextNumber reads it.
                doc.Print();
                if (bCommit)
                    SetNextNumber();
            }
            catch (InvalidPrinterException)
            {
                // A printer that cannot be used maps to -10, any other failure to -11.
                SetError(-10, 35);
            }
            catch (Exception)
            {
                SetError(-11, 43);
            }
            finally
            {
                // Cleared on every exit, including the early returns.
                bNowPrintingFlg = false;
            }
        }

        /// <summary>エラーを返す (ライブラリ以外はメッセージ gMessage[iMsgNo] を出す)</summary>
        private void SetError(int iError, int iMsgNo)
        {
            // Only errors write iRetError, so a call that succeeds leaves any value from an
            // earlier call.
            this.iRetError = iError;
            if (this.iOLEPrintFlg == 0)
                MessageBox.Show(clsMessage.gMessage[iMsgNo], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void doc_BeginPrint(object sender, PrintEventArgs e)
        {
            BeginRun();
            int iCnt = 0;
            foreach (int i in this.arJobCnt)
                iCnt += Math.Max(i, 0);
            // The bar maximum is the total count, turned into pages in label mode and rounded up.
            // Example: 10 labels with 4 per page gives (10+3)/4 = 3; negative counts count as 0.
            ShowBarMax(this.iRepMode == 1 ? (iCnt + GetLabelCnt() - 1) / GetLabelCnt() : iCnt);
        }

        /// <summary>
        /// Draws at 100 / fDispDpi because the page graphics use hundredths of an inch; at 96 dpi
        /// one screen unit is about 1.04 units.
        /// </summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // 1/100 inch で描く
            bool bMore = DrawPage(e.Graphics, 100f / clsTools.fDispDpi);
            ShowPriCnt(++this.iPageNo);
            // Stops when the jobs are exhausted or, in a real print only, when the stop flag is
            // set.
            e.HasMorePages = bMore && !(this.bPrintFlg && bPrintStopFlg);
        }
        #endregion

        #region コマンドプリンタ
        /// <summary>コマンドの文字コード (送信と同じ)</summary>
        private static readonly Encoding encCommand = Encoding.GetEncoding(932);

        /// <summary>コマンドを送って、送った分の連番を進める (bCommit の時)</summary>
        private void SendRun(bool bCommit)
        {
            this.bCommitFlg = bCommit;
            int iCnt = 0;
            foreach (int i in this.arJobCnt)
                iCnt += Math.Max(i, 0);
            ShowBarMax(iCnt);
            // The callback returns false to end the run, on a stop request or when SendText fails
            // (-10, message 38); MakeAllCommand then returns 0, so neither is also reported as
            // -11.
            int iRet = MakeAllCommand(delegate (string sCommand)
            {
                if (bPrintStopFlg)
                    return false;
                if (cPageSetting.SendCommand.SendText(sCommand) < 0)
                {
                    SetError(-10, 38);
                    return false;
                }
                return true;
            });
            // The connection is closed after every run, whether it finished, stopped or failed.
            cPageSetting.SendCommand.LANClose();
            if (iRet < 0)
                SetError(-11, 46);
            // Only copies whose command was output were counted, so a partial run advances
            // numbering by what was sent.
            if (bCommit)
                SetNextNumber();
        }

        // ***********************************************
        // * 関数名    :  clsPrintMain.SaveComFile
        // * 機能概要  :  印刷 (PrintStart) で送るコマンドをファイルに書く。プリンタは要らない、連番は進めない
        // *              (SL/SI の画像はファイル用の16進のコマンド)
        // * パラメータ説明
        // *   sPath  [I] : ファイル
        // *   iMode  [I] : 0 (呼び出し元は 0 だけ)
        // ***********************************************
        public void SaveComFile(string sPath, int iMode)
        {
            SetJob(this.arPartsList, this.iPrintCnt);
            // No logging, and numbering is not advanced since SetNextNumber is not called.
            this.bCommitFlg = false;
            bool bMakeFlg = cPageSetting.Printer_Com_Ishida.MakeCommandFlg;
            // Forces hex image commands for the file; the previous value is restored in finally
            // even on failure.
            cPageSetting.Printer_Com_Ishida.MakeCommandFlg = true;
            try
            {
                StringBuilder sb = new StringBuilder();
                // On a build error no file is written; the text is written with code page 932.
                if (MakeAllCommand(delegate (string sCommand) { sb.Append(sCommand); return true; }) < 0)
                    SetError(-11, 46);
                else
                    File.WriteAllText(sPath, sb.ToString(), encCommand);
            }
            catch (Exception)
            {
                // Any exception from building or writing becomes -11 with message 48.
                SetError(-11, 48);
            }
            finally
            {
                cPageSetting.Printer_Com_Ishida.MakeCommandFlg = bMakeFlg;
            }
        }

        // ***********************************************
        // * 関数名    :  clsPrintMain.MakeAllCommand
        // * 機能概要  :  全リストの全枚のコマンドを作って順に fOut に渡す。1枚ずつ変わる部品 (連番、データベース、
        // *              データのある画像) が無いリストは残りの枚数を1つのコマンドにする。
        // *              ページ数の時は1枚分のデータをページのラベル数だけ印刷する
        // * パラメータ説明
        // *   fOut  [I] : コマンドを送る・書く (false:止める)
        // * 返り値説明：0:正常 (止めた時も) -1:コマンドが作れない
        // ***********************************************
        private int MakeAllCommand(Func<string, bool> fOut)
        {
            // In page mode each command prints the same data once per label slot on the page; in
            // label mode one label per copy.
            int iLblCnt = this.iRepMode == 1 ? 1 : GetLabelCnt();
            BeginRun();
            while (this.iJobNo < this.arJobList.Count)
            {
                ArrayList arParts = this.arJobList[this.iJobNo];
                SetCopyData(arParts, this.iCopyNo);
                int iCnt = 1;
                // With no numbering and no database update every remaining copy is identical, so
                // one command carries them all. Example: 5 pages, 4 labels per page, copy 0 gives
                // iCnt 5 and 20 copies in one command; otherwise iCnt stays 1.
                if (clsPartsListFunc.ChkSoftNumUse(arParts) == 0 && !clsPartsListFunc.ChkDatabaseUpdate(arParts))
                    iCnt = this.arJobCnt[this.iJobNo] - this.iCopyNo;
                string sCommand = MakeCommand(arParts, iCnt * iLblCnt);
                // Null means a part's command failed; the run ends with -1 and nothing more is
                // counted.
                if (sCommand == null)
                    return -1;
                // Returns before NextCopy, so an unsent command is not counted in arDoneCnt.
                if (!fOut(sCommand))
                    return 0;
                for (int i = 0; i < iCnt; i++)
                {
                    // One log entry per printed label, only when committing and print logging is
                    // on.
                    for (int j = 0; j < iLblCnt && this.bCommitFlg && clsOption.bUsePrintLog; j++)
                        clsPartsListFunc.AddPrintLog(arParts, cPageSetting);
                    NextCopy();
                }
                // The cursor moved iCnt copies, possibly into the next list, which the loop builds
                // next.
                this.iPageNo += iCnt;
                ShowPriCnt(this.iPageNo);
            }
            return 0;
        }

        /// <summary>1枚のラベル (iCopies 枚) の RCL (RCL 以外は SL/SI) のコマンド。部品の位置は開始位置のずれだけ動かす。作れなければ null</summary>
        private string MakeCommand(ArrayList arParts, int iCopies)
        {
            // Original positions are saved and every part is moved by the start offset for the
            // build; finally puts them back even if building throws.
            PointF[] arPoint = new PointF[arParts.Count];
            for (int i = 0; i < arParts.Count; i++)
            {
                clsParts_Base cParts = (clsParts_Base)arParts[i];
                arPoint[i] = cParts.PrintPoint;
                cParts.PrintPoint = new PointF(arPoint[i].X + this.fStartX, arPoint[i].Y + this.fStartY);
            }
            try
            {
                if (cPageSetting.PrinterType == enPrinterType.RCL)
                {
                    // RCL builds from the page settings as well; any other command type uses the
                    // SL/SI builder at the page's DPI.
                    clsPrinter_Com_Rcl cRcl = cPageSetting.Printer_Com_Rcl;
                    return cRcl.MakeLabelCommand(arParts, cPageSetting, iCopies) < 0 ? null : cRcl.CommandText;
                }
                clsPrinter_Com_I cIshida = cPageSetting.Printer_Com_Ishida;
                cIshida.PrinterDPI = cPageSetting.PrinterDPI;
                return cIshida.MakeLabelCommand(arParts, iCopies) < 0 ? null : cIshida.CommandText;
            }
            finally
            {
                for (int i = 0; i < arParts.Count; i++)
                    ((clsParts_Base)arParts[i]).PrintPoint = arPoint[i];
            }
        }
        #endregion

        #region ページとラベル
        /// <summary>印刷するリストを arParts の iCnt 枚だけにする</summary>
        private void SetJob(ArrayList arParts, int iCnt)
        {
            this.arJobList.Clear();
            this.arJobCnt.Clear();
            this.arJobList.Add(arParts);
            this.arJobCnt.Add(iCnt);
        }

        /// <summary>最初のリストの1枚目から</summary>
        private void BeginRun()
        {
            this.iJobNo = 0;
            this.iCopyNo = 0;
            this.iPageNo = 0;
            // Numbering values are kept per part object; clearing makes copy 0 start again from
            // DefaultData.
            this.htNumData.Clear();
            this.arDoneCnt = new int[this.arJobList.Count];
            // Skips leading lists with a count of zero or less; if all are skipped, iJobNo equals
            // the list count and nothing is drawn or sent.
            SkipEndJob();
        }

        /// <summary>次の1枚へ</summary>
        private void NextCopy()
        {
            this.arDoneCnt[this.iJobNo]++;
            this.iCopyNo++;
            SkipEndJob();
        }

        /// <summary>枚数を印刷し終えたリストを飛ばす</summary>
        private void SkipEndJob()
        {
            // Can skip several lists at once. Example: counts {2,0,3} jump after the second copy
            // of list 0 straight to list 2, copy 0.
            while (this.iJobNo < this.arJobList.Count && this.iCopyNo >= this.arJobCnt[this.iJobNo])
            {
                this.iJobNo++;
                this.iCopyNo = 0;
            }
        }

        /// <summary>1ページのラベル数</summary>
        private int GetLabelCnt()
        {
            // Counts below 1 are treated as 1, so the result is never zero and can be used as a
            // divisor.
            return Math.Max(cPageSetting.LblCnt_X, 1) * Math.Max(cPageSetting.LblCnt_Y, 1);
        }

        // ***********************************************
        // * 関数名    :  clsPrintMain.DrawPage
        // * 機能概要  :  次のページのラベルを描く (ページ数の時は全ラベルが同じ1枚分、ラベル数の時はラベル毎に次の1枚)
        // * パラメータ説明
        // *   fUnit   [I] : 画面単位1つが g の何単位か
        // * 返り値説明：true:次のページがある
        // ***********************************************
        private bool DrawPage(Graphics g, float fUnit)
        {
            Bitmap bmpLabel = null;
            // Page mode draws one label image and repeats it in every slot, advancing one copy
            // after the loop; label mode draws a fresh image per slot and advances after each,
            // stopping when the jobs run out.
            for (int i = 0; i < GetLabelCnt() && this.iJobNo < this.arJobList.Count; i++)
            {
                ArrayList arParts = this.arJobList[this.iJobNo];
                // Example in label mode with 4 slots and 6 labels: page 1 draws copies 0 to 3,
                // page 2 draws 4 and 5, leaves two slots empty and returns false.
                if (bmpLabel == null || this.iRepMode == 1)
                {
                    if (bmpLabel != null)
                        bmpLabel.Dispose();
                    SetCopyData(arParts, this.iCopyNo);
                    bmpLabel = DrawLabel(arParts);
                }
                RectangleF rc = GetLabelRect(i);
                g.DrawImage(bmpLabel, rc.X * fUnit, rc.Y * fUnit, rc.Width * fUnit, rc.Height * fUnit);
                // Logged per slot, so a page in page mode logs one entry per label on it.
                if (this.bCommitFlg && clsOption.bUsePrintLog)
                    clsPartsListFunc.AddPrintLog(arParts, cPageSetting);
                if (this.iRepMode == 1)
                    NextCopy();
            }
            // Null only when no job was left at the start, and then the cursor is not moved.
            if (bmpLabel != null)
            {
                bmpLabel.Dispose();
                if (this.iRepMode != 1)
                    NextCopy();
            }
            return this.iJobNo < this.arJobList.Count;
        }

        // ***********************************************
        // * 関数名    :  clsPrintMain.GetLabelRect
        // * 機能概要  :  ページの iLabel 番目 (0始まり) のラベルの枠 (画面単位)
        // * 注意事項  :  横は左余白 + 列×ラベル幅 + 列の前の間隔 (UseLabelSpace は LabelSpace の列毎の間隔、画面単位)、
        // *              縦は上余白 + 行×(ラベル高さ + 上下の間隔)、コマンドプリンタは行×ピッチ。開始位置のずれを足す
        // ***********************************************
        private RectangleF GetLabelRect(int iLabel)
        {
            clsPageSetting ps = cPageSetting;
            // Column from the index; LRPrintFlg 1 mirrors it so the first label lands on the
            // right.
            int iCntX = Math.Max(ps.LblCnt_X, 1);
            int iCol = iLabel % iCntX;
            if (ps.LRPrintFlg == 1)
                iCol = iCntX - 1 - iCol;
            float fX = ps.Position_L + iCol * ps.LblWidth + this.fStartX;
            string[] arSpace = ps.LabelSpace.Split(',');
            // Adds one gap per column to the left: LabelSpace entry i when UseLabelSpace is on and
            // that entry exists and is not empty, else PosiSpace_LR. Example: Position_L 5, width
            // 50, column 2 and gaps of 2 give 5 + 100 + 4 = 109 before fStartX.
            for (int i = 0; i < iCol; i++)
                fX += (ps.UseLabelSpace && i < arSpace.Length && arSpace[i] != "") ? clsTools.Parse_float(arSpace[i]) : ps.PosiSpace_LR;
            // Windows rows step by height plus the vertical gap; command printers step by pitch,
            // never less than the label height.
            float fStepY = ps.PrinterType == enPrinterType.Windows ? ps.LblHeight + ps.PosiSpace_TB : Math.Max(ps.LblPitch, ps.LblHeight);
            return new RectangleF(fX, ps.Position_T + (iLabel / iCntX) * fStepY + this.fStartY, ps.LblWidth, ps.LblHeight);
        }

        // ***********************************************
        // * 関数名    :  clsPrintMain.SetCopyData
        // * 機能概要  :  iCopy 枚目 (0始まり) の PrintData にする: DefaultData、日付、連番 ([0] の Identical 枚ずつ進む)、
        // *              データベースの行、リンク、画像ファイル
        // ***********************************************
        private void SetCopyData(ArrayList arParts, int iCopy)
        {
            clsPartsListFunc.SetAllPrintDataDefault(arParts);
            clsPartsListFunc.SetAllDate(arParts, true);
            foreach (clsParts_Base cParts in arParts)
            {
                if (!cParts.Numbering || cParts.NumList.Count == 0)
                    continue;
                // Copy 0 starts from DefaultData; later copies continue from the value stored for
                // the previous copy, so copies must be set in order from 0 after BeginRun.
                string sData = iCopy == 0 ? cParts.DefaultData : (string)this.htNumData[cParts];
                // Advances only when the copy index is a multiple of Identical, taken as at least
                // 1. Example: Identical 3 gives copies 0 to 2 the same number and copy 3 the next
                // one.
                if (iCopy > 0 && iCopy % Math.Max(((clsNumbering)cParts.NumList[0]).Identical, 1) == 0)
                    sData = cParts.NumList.GetNextNumberingData(sData);
                this.htNumData[cParts] = sData;
                cParts.PrintData = sData;
            }
            // Then the database row for this copy, linked data and text images are applied.
            clsPartsListFunc.ALLDatabaseUpdateChk(arParts, iCopy);
            clsPartsListFunc.SetAllLinkData(arParts, cPageSetting, true);
            string sFileName = "";
            clsPartsListFunc.ChkTextToImage(arParts, ref sFileName);
        }

        /// <summary>ラベル1枚の画像 (PrinterDPI のドット) に部品を描く</summary>
        private Bitmap DrawLabel(ArrayList arParts)
        {
            int iDpi = cPageSetting.PrinterDPI;
            // The label size in screen units becomes printer-DPI pixels, at least 1 by 1 so the
            // Bitmap can be created.
            Size sz = clsTools.GetChgDPIPix_S(new SizeF(cPageSetting.LblWidth, cPageSetting.LblHeight), iDpi);
            Bitmap bmp = new Bitmap(Math.Max(sz.Width, 1), Math.Max(sz.Height, 1));
            bmp.SetResolution(iDpi, iDpi);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // Parts draw through Printer_Win, which points at this label's Graphics only while
                // drawing and is cleared afterwards.
                cPageSetting.Printer_Win.WinPrinter = g;
                cPageSetting.Printer_Win.PrinterDPI = iDpi;
                foreach (clsParts_Base cParts in arParts)
                {
                    // Parts marked NoPrint or not implementing IPrint are left off.
                    if (!cParts.NoPrint && cParts is IPrint)
                        ((IPrint)cParts).PartsPrint(cPageSetting.Printer_Win);
                }
                cPageSetting.Printer_Win.WinPrinter = null;
            }
            // Reversal turns the finished label 180 degrees, so all parts rotate together.
            if (cPageSetting.Reversal)
                bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
            return bmp;
        }

        /// <summary>連番部品の DefaultData を印刷した枚数の次の番号にする</summary>
        private void SetNextNumber()
        {
            for (int i = 0; i < this.arJobList.Count; i++)
            {
                foreach (clsParts_Base cParts in this.arJobList[i])
                {
                    // Each list advances by its own done count; lists with none printed keep their
                    // DefaultData.
                    if (cParts.Numbering && cParts.NumList.Count > 0 && this.arDoneCnt[i] > 0)
                        cParts.DefaultData = cParts.NumList.GetRoopNumberingData(cParts.DefaultData, this.arDoneCnt[i], true);
                }
            }
        }
        #endregion
    }
}
