/*
 * Drives label printing for a layout held in the static LabelStudio state. Every entry reads
 * LabelStudio.PartsList and LabelStudio.PageSetting, and most return -1 while
 * LabelStudio.bFileLoad is false. Most print, preview, feed and test requests build a
 * New_Studio.clsPrintMain from that shared state and call one of its methods. Cut, back-feed, stop
 * and pause-cancel requests send command text directly through PageSetting.SendCommand. The
 * Position methods store an offset that later print calls pass to clsPrintMain, so they must run
 * before the print they should move. Start_Def carries the synchronous print path: database
 * refresh, printer-type checks, printing, then optional status polling through ChkPrinterStatus.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using Microsoft.Win32;
using System.Data;

namespace LsdServerN
{
    /// <summary>
    /// Its only own state is the offset pair declared below, and it starts at zero. All other state
    /// comes from static LabelStudio members, so several instances share one page setting and parts
    /// list but keep separate offsets.
    /// </summary>
    public class clsLsdPrint
    {
        // 印字座標用
        float fAddLeft, fAddTop;

        // 印字実行メソッド[開始] ************************************************
        public int Preview()
        {
            // For the FormWin and OtherWin selection types the preview goes through clsPrintMain
            // with one copy and a zero offset. Any other type opens frmPreview modally and
            // disposes it once the dialog closes. Offsets stored by the Position methods are not
            // applied here.
            if (LabelStudio.bFileLoad == false) return -1;
            if (LabelStudio.PageSetting.SelectPriType == New_Studio.enSelectPriType.FormWin
                || LabelStudio.PageSetting.SelectPriType == New_Studio.enSelectPriType.OtherWin)
            {
                New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList,
                               LabelStudio.PageSetting, 0, 1, 0, 0);
                cMain.PrintPreview();
            }
            else
            {
                New_Studio.frmPreview WinPreview = new New_Studio.frmPreview(LabelStudio.PartsList, LabelStudio.PageSetting,
                              0, 1);
                WinPreview.ShowDialog();
                WinPreview.Dispose();
            }
            return 0;
        }
        /// <summary>
        /// Like Preview, but the copy count is passed to clsPrintMain without a range check. It
        /// only works for FormWin or OtherWin; other selection types return -2 without showing
        /// anything.
        /// </summary>
        public int Preview2(int iPriCnt)
        {
            if (LabelStudio.bFileLoad == false) return -1;
            if (LabelStudio.PageSetting.SelectPriType == New_Studio.enSelectPriType.FormWin
                || LabelStudio.PageSetting.SelectPriType == New_Studio.enSelectPriType.OtherWin)
            {
                New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList,
                    LabelStudio.PageSetting, 0, iPriCnt, 0, 0);
                cMain.PrintPreview();
            }
            else
            {
                return -2;
            }
            return 0;
        }
        /// <summary>
        /// Start, Start_Lbl, Start_Status and StartReader are thin wrappers over Start_Def that
        /// differ only in the print flag: 0, 1, 2 and 3. Only StartReader hands the reader message
        /// back to its caller; the others pass a local string that goes nowhere.
        /// </summary>
        public int Start(int iPriCnt)
        {
            string sRetMsg="";
            return Start_Def(iPriCnt, 0, ref sRetMsg);
        }
        public int Start_Lbl(int iPriCnt)
        {
            string sRetMsg = "";
            return Start_Def(iPriCnt, 1, ref sRetMsg);
        }
        /// <summary>
        /// Flag 2 makes Start_Def poll printer status before and after printing, for the Windows
        /// printer type only.
        /// </summary>
        public int Start_Status(int iPriCnt)
        {
            string sRetMsg = "";
            return Start_Def(iPriCnt, 2, ref sRetMsg);
        }
        public int StartReader(int iPriCnt, ref string sRetMsg)
        {
            return Start_Def(iPriCnt, 3, ref sRetMsg);
        }
        /// <summary>
        /// Skips Start_Def's database refresh, printer checks and print timestamp. It validates the
        /// count (1 to 99999, else -2) and prints with the stored offsets and iOLEPrintFlg set to
        /// 1. sRetMsg is replaced only when the reader message is non-empty, so otherwise the
        /// caller's previous string survives.
        /// </summary>
        public int StartReader2(int iPriCnt, ref string sRetMsg)
        {
            if (LabelStudio.bFileLoad == false) return -1;
            if (iPriCnt < 1 || iPriCnt > 99999) return -2;

            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList, LabelStudio.PageSetting, 0, iPriCnt, fAddLeft, fAddTop);
            cMain.iOLEPrintFlg = 1;
            cMain.PrintStart();
            if (cMain.sRetReaderMsg != "")
            {
                sRetMsg = cMain.sRetReaderMsg;
            }
            // A nonzero iRetError from clsPrintMain is returned as is, so its codes share the
            // return space with this method's -1 and -2.
            if (cMain.iRetError != 0) return cMain.iRetError;
            return 0;
        }
        /// <summary>
        /// Prints the main parts list and four sub lists in one clsPrintMain job. The constructor
        /// gets the sum of the five counts, e.g. 2, 1, 0, 0, 3 gives 6, while PrintMulti gets the
        /// counts one by one in the order main, sub1 to sub4. No range check is made on any count.
        /// </summary>
        public int Start_Multi(int iPriCntMain,
                               int iPriCntSub1,
                               int iPriCntSub2,
                               int iPriCntSub3,
                               int iPriCntSub4)
        {
            int iPriSum;
            int[] iPriCnt = new int[5];
            if (LabelStudio.bFileLoad == false) return -1;

            iPriSum = iPriCntMain + iPriCntSub1 + iPriCntSub2 + iPriCntSub3 + iPriCntSub4;
            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList, LabelStudio.PartsList_Sub,
                               LabelStudio.PageSetting, 0, iPriSum, fAddLeft, fAddTop);

            iPriCnt[0] = iPriCntMain;
            iPriCnt[1] = iPriCntSub1;
            iPriCnt[2] = iPriCntSub2;
            iPriCnt[3] = iPriCntSub3;
            iPriCnt[4] = iPriCntSub4;
            cMain.PrintMulti(iPriCnt);
            return 0;
        }
        /// <summary>
        /// Same as Start_Multi but for an array of any length. The sum is taken before the load
        /// check, and the array is passed to PrintMulti unchanged, so its element order is the
        /// order PrintMulti sees.
        /// </summary>
        public int Start_All(int[] iPriCnt)
        {
            int iPriSum = 0;
            foreach (int i in iPriCnt)
            {
                iPriSum = iPriSum + i;
            }

            if (LabelStudio.bFileLoad == false) return -1;

            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList, LabelStudio.PartsList_Sub,
                LabelStudio.PageSetting, 0, iPriSum, fAddLeft, fAddTop);
            cMain.PrintMulti(iPriCnt);
            return 0;
        }
        /// <summary>
        /// Shared synchronous print path. Flag 1 sets iOLEPrintFlg through the constructor, 3 sets
        /// it on the instance afterwards, 2 adds status polling, and 0 does none of these. It
        /// returns -1 with no layout, -2 for a count outside 1 to 99999, -4 to -6 from printer
        /// checks and -7 to -9 from database or text-image checks. RCL status errors come back
        /// shifted by -100, ChkPrinterStatus errors unchanged, otherwise clsPrintMain.iRetError or
        /// 0.
        /// </summary>
        private int Start_Def(int iPriCnt, int iPrintFlg, ref string sRetMsg)
        {
            int conErrOff = 0, iOLEPrintFlg = 0;
            if (LabelStudio.bFileLoad == false) return -1;
            if (iPriCnt < 1 || iPriCnt > 99999) return -2;

            // データベースの更新があったらデータを取ってくる
            bool bRet;
            string sRetErr = "";
            int iForCnt;
            if (iPrintFlg == 1) iOLEPrintFlg = 1;

            // The per-copy database pass runs only when ChkDatabaseUpdate returns true; otherwise
            // the whole loop is skipped.
            bRet = New_Studio.clsPartsListFunc.ChkDatabaseUpdate(LabelStudio.PartsList);
            if (bRet)// 印刷数文ループする
            {
                sRetErr = "";
                // Runs once per copy with a zero-based row index, e.g. iPriCnt 3 checks rows 0, 1
                // and 2. All rows are handled before anything is sent to the printer, so a failing
                // row aborts the whole request with no output.
                for (iForCnt = 1; iForCnt <= iPriCnt; iForCnt++)
                {
                    bRet = New_Studio.clsPartsListFunc.ALLDatabaseLineChk(LabelStudio.PartsList, iForCnt - 1);
                    if (!bRet)
                    {
                        return -7;
                    }
                    bRet = New_Studio.clsPartsListFunc.ALLDatabaseUpdateChk(LabelStudio.PartsList, iForCnt - 1);
                    New_Studio.clsPartsListFunc.SetAllLinkData(LabelStudio.PartsList, LabelStudio.PageSetting, true);
                    bRet = New_Studio.clsPartsListFunc.ChkALLDatabaseData(LabelStudio.PartsList);
                    if (!bRet) return -8;

                    // 画像文字属性の文字データがあったら画像にする
                    bRet = New_Studio.clsPartsListFunc.ChkTextToImage(LabelStudio.PartsList, ref sRetErr);
                    if (!bRet) return -9;
                }
            }

            // The Windows checks run in order: offline and job-queue limits, then the USB and
            // pause-cancel step, then the optional pre-print status poll. The first failing check
            // returns before printing.
            if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.Windows)
            {
                // GetPrinterInf is queried once, and only when at least one of the two checks is
                // enabled. The job check fails at the threshold, not above it: with JobChkCnt 3,
                // three queued jobs already return -5.
                if (LabelStudio.PageSetting.Printer_Win.OfflineChk
                    || LabelStudio.PageSetting.Printer_Win.JobChk)
                {
                    // プリンタステータス取得（オフラインなら印刷中止）
                    New_Studio.clsRetPrinterData cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);
                    if (LabelStudio.PageSetting.Printer_Win.OfflineChk
                        && cRetPriData.Offline == true)
                    {
                        return -4;
                    }
                    if (LabelStudio.PageSetting.Printer_Win.JobChk
                        && cRetPriData.JobCnt >= LabelStudio.PageSetting.Printer_Win.JobChkCnt)
                    {
                        return -5;
                    }
                }
                // USB接続を確認し、一時停止キャンセルを送っておく
                if (LabelStudio.PageSetting.Printer_Win.SLUseStatusChk
                    && LabelStudio.PageSetting.PrinterName.IndexOf("\\") < 0)
                {
                    // Reached only when SLUseStatusChk is on and the printer name holds no
                    // backslash. Under FormWin, SL, SI and SF driver names on a USB port must pass
                    // UsbConnectChk, or -6 is returned. SF drivers get only that check; SL and SI
                    // also get the pause-cancel text when SLSIPauseCancel is set.
                    if (LabelStudio.PageSetting.Printer_Win.DriverName.IndexOf("SL") > -1
                        || LabelStudio.PageSetting.Printer_Win.DriverName.IndexOf("SI") > -1
                        || LabelStudio.PageSetting.Printer_Win.DriverName.IndexOf("SF") > -1)
                    {
                        if (LabelStudio.PageSetting.SelectPriType == New_Studio.enSelectPriType.FormWin)
                        {
                            if (LabelStudio.PageSetting.PortName.IndexOf("USB") > -1)
                            {
                                bRet = New_Studio.clsUsb.UsbConnectChk(LabelStudio.PageSetting.PortName);
                                if (!bRet) return -6;
                            }
                            if (LabelStudio.PageSetting.Printer_Win.DriverName.IndexOf("SL") > -1
                                 || LabelStudio.PageSetting.Printer_Win.DriverName.IndexOf("SI") > -1)
                            {
                                if (LabelStudio.PageSetting.Printer_Win.SLSIPauseCancel)
                                {
                                    string sCmd = New_Studio.clsTools.TextToCtrl("@<US>");
                                    conErrOff = LabelStudio.PageSetting.SendCommand.SendText(sCmd);
                                }
                            }
                        }
                    }
                }

                // Pre-print poll for flag 2, limited to SL, SI or SF drivers, read from a fresh
                // GetPrinterInf, whose printer name has no double backslash. A negative status
                // aborts, except -109 while SLUseHakuriChk is off. Positive results such as 10
                // never abort.
                if (iPrintFlg == 2)// ステータス取得
                {
                    New_Studio.clsRetPrinterData cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);
                    if ((cRetPriData.DriverName.IndexOf("SL") > -1
                        || cRetPriData.DriverName.IndexOf("SI") > -1
                        || cRetPriData.DriverName.IndexOf("SF") > -1)
                        && LabelStudio.PageSetting.PrinterName.IndexOf("\\\\") < 0)
                    {
                        conErrOff = ChkPrinterStatus();
                        if (conErrOff < 0)
                        {
                            if (LabelStudio.PageSetting.Printer_Win.SLUseHakuriChk == true
                                || conErrOff != -109)
                            {
                                return conErrOff;
                            }
                        }
                    }
                }
            }
            else if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.RCL)
            {
                // The ChkUseHakuriSensor and ChkUseLabeler results are passed with PauseOff and
                // the label pitch into the status request. SendCommand.PrinterType is set first so
                // SendCommand holds the current type when asked. A negative status is shifted down
                // by 100, e.g. -3 becomes -103, keeping it apart from this method's own codes.
                bool bFlg = LabelStudio.PageSetting.Printer_Com_Rcl.ChkUseHakuriSensor();
                int bmFlg = LabelStudio.PageSetting.Printer_Com_Rcl.ChkUseLabeler();
                // ここでステータス要求する
                LabelStudio.PageSetting.SendCommand.PrinterType = LabelStudio.PageSetting.PrinterType;
                conErrOff = LabelStudio.PageSetting.SendCommand.GetPrinterStatus(LabelStudio.PageSetting.Printer_Com_Rcl.PauseOff, bFlg, bmFlg, LabelStudio.PageSetting.LblPitch);
                if (conErrOff < 0)
                {
                    return conErrOff - 100;
                }
            }
            else if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.Com_Ishida)
            {
                //------------------
                // プリンターリセット
                //------------------
                if (LabelStudio.PageSetting.Printer_Win.SLSIPauseCancel)
                {
                    // This branch has no check that can fail; the pause-cancel send result is
                    // ignored.
                    string sCmd = New_Studio.clsTools.TextToCtrl("@<US>");
                    conErrOff = LabelStudio.PageSetting.SendCommand.SendText(sCmd);
                }
            }

            // 印刷日時取得
            LabelStudio.PageSetting.PrintDateTime = System.DateTime.Now;

            // The print time goes into the shared PageSetting before the job is built. Flags 1 and
            // 3 both end with iOLEPrintFlg 1: flag 1 passes it to the constructor, flag 3 assigns
            // it after construction.
            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList, LabelStudio.PageSetting, iOLEPrintFlg, iPriCnt, fAddLeft, fAddTop);
            if (iPrintFlg == 3) cMain.iOLEPrintFlg = 1;
            cMain.PrintStart();

            // Post-print poll for flag 2. SF drivers qualify whatever the printer name; SL and SI
            // still need a name without a double backslash. While ChkPrinterStatus returns 1 it is
            // called again with no delay or limit, so this call blocks until the status changes.
            // Any other result, including a negative one, is not returned.
            if (iPrintFlg == 2)// ステータス取得
            {
                // ジョブ押し出し用
                New_Studio.clsRetPrinterData cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);
                if (cRetPriData.DriverName.IndexOf("SF") > -1
                    || ((cRetPriData.DriverName.IndexOf("SL") > -1
                    || cRetPriData.DriverName.IndexOf("SI") > -1)
                    && LabelStudio.PageSetting.PrinterName.IndexOf("\\\\") < 0))
                {
                    conErrOff = ChkPrinterStatus();
                    if (conErrOff == 1)
                    {
                        while (conErrOff == 1)
                        {
                            conErrOff = ChkPrinterStatus();
                        }
                    }
                }
            }
            // sRetMsg changes only for a non-empty reader message, and a nonzero iRetError
            // replaces the 0 result.
            if (cMain.sRetReaderMsg != "")
            {
                sRetMsg = cMain.sRetReaderMsg;
            }
            if (cMain.iRetError != 0) return cMain.iRetError;
            return 0;
        }
        /// <summary>
        /// Validates the count like Start_Def, but the clsPrintMain is built for one copy with a
        /// zero offset and the count goes to PrintFeed instead. There is no database refresh or
        /// printer check.
        /// </summary>
        public int FeedPrint(int iPriCnt)
        {
            if (LabelStudio.bFileLoad == false) return -1;
            if (iPriCnt < 1 || iPriCnt > 99999) return -2;

            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList, LabelStudio.PageSetting, 0, 1, 0, 0);
            cMain.PrintFeed(iPriCnt);
            return 0;
        }
        /// <summary>
        /// Returns a status code for the current printer type. Windows gives -5 when a USB port
        /// fails UsbConnectChk, -3 for drivers other than SL, SI, BP or SF, and -4 when an SF
        /// printer shows offline while waiting. Otherwise it gives the shared-memory or SF API
        /// status. RCL gives its negative status minus 100, else 0. Com_Ishida gives 10 while
        /// NowPrint is set, else the Teltavik status. Other types give 0.
        /// </summary>
        private int ChkPrinterStatus()
        {
            // Pending window messages are processed before any status work starts, as the SF
            // waiting loops below also do on each pass.
            System.Windows.Forms.Application.DoEvents();

            int iCnt = 0;
            int conErrOff = 0, sts = 0;
            if (LabelStudio.bFileLoad == false) return -1;
            if (LabelStudio.PageSetting.PrinterName == "") return -2;
            bool bRet;

            if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.Windows)
            {
                if (LabelStudio.PageSetting.PortName.IndexOf("USB") > -1)
                {
                    bRet = New_Studio.clsUsb.UsbConnectChk(LabelStudio.PageSetting.PortName);
                    if (!bRet) return -5;
                }

                // プリンター情報を受信
                New_Studio.clsRetPrinterData cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);

                if (cRetPriData.DriverName.IndexOf("SL") > -1
                    || cRetPriData.DriverName.IndexOf("SI") > -1
                    || cRetPriData.DriverName.IndexOf("BP") > -1)
                {
                    // With an empty queue, a job from PrintNothing is sent and the queue is polled
                    // until it is empty again or 1500 ms pass. The shared-memory status is read
                    // only after that job leaves the queue or the wait ends. If jobs are already
                    // queued, the read happens at once.
                    if (cRetPriData.JobCnt == 0)
                    {
                        New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PageSetting);
                        cMain.PrintNothing();

                        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                        sw.Start();
                        cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);
                        while (cRetPriData.JobCnt != 0
                                && sw.ElapsedMilliseconds < 1500)
                        {
                            cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);
                        }
                        Console.WriteLine("ジョブ処理完了 :" + sw.ElapsedMilliseconds.ToString());
                        sw.Stop();
                    }
                    // The shared-memory name is the port name plus _MAP, e.g. port USB001 reads
                    // USB001_MAP.
                    sts = New_Studio.SharedMemory.GetSharedStatus(LabelStudio.PageSetting.PortName + "_MAP");

                }
                else if (cRetPriData.DriverName.IndexOf("SF") > -1)
                {
                    // An iSFFncRet of -10 after constructing clsTrAPI switches to clsTrAPI2, which
                    // is driven through the same sequence.
                    New_Studio.clsTrAPI cTrAPI = new New_Studio.clsTrAPI(LabelStudio.PageSetting.PrinterName);
                    if (cTrAPI.iSFFncRet != -10)
                    {
                        cTrAPI.SFStatusChk();

                        // Busy-waits for bGetStatus. The offline test uses printer data read
                        // before the loop, refreshed only about every ten thousand passes. An
                        // offline printer is therefore noticed at the next refresh, or on the
                        // first pass if it was already offline, and returns -4 after the API
                        // object is disposed.
                        while (cTrAPI.bGetStatus == false)
                        {
                            System.Windows.Forms.Application.DoEvents();

                            if (iCnt > 10000)
                            {
                                cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);
                                iCnt = 0;
                            }
                            if (cRetPriData.Offline == true)
                            {
                                cTrAPI.Dispose();
                                return -4;
                            }
                            iCnt++;
                        }

                        System.Windows.Forms.Application.DoEvents();

                        // The status is copied out before ReleaseTric and Dispose end the use of
                        // the API object.
                        sts = cTrAPI.iSFRet;
                        cTrAPI.ReleaseTric();
                        cTrAPI.Dispose();
                    }
                    else
                    {
                        // 64Bit対応
                        New_Studio.clsTrAPI2 cTrAPI2 = new New_Studio.clsTrAPI2(LabelStudio.PageSetting.PrinterName);
                        cTrAPI2.SFStatusChk();
                        while (cTrAPI2.bGetStatus == false)
                        {
                            System.Windows.Forms.Application.DoEvents();

                            if (iCnt > 10000)
                            {
                                cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);
                                iCnt = 0;
                            }
                            if (cRetPriData.Offline == true)
                            {
                                cTrAPI2.Dispose();
                                return -4;
                            }
                            iCnt++;
                        }

                        System.Windows.Forms.Application.DoEvents();

                        sts = cTrAPI2.iSFRet;
                        cTrAPI2.ReleaseTric();
                        cTrAPI2.Dispose();
                    }
                }
                else
                {
                    return -3;
                }
                return sts;
            }
            else if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.RCL)
            {
                // Same request and -100 shift as Start_Def's RCL branch, but
                // SendCommand.PrinterType is not set here. A non-negative status falls through to
                // the final 0.
                bool bFlg = LabelStudio.PageSetting.Printer_Com_Rcl.ChkUseHakuriSensor();
                int bmFlg = LabelStudio.PageSetting.Printer_Com_Rcl.ChkUseLabeler();
                // ここでステータス要求する
                conErrOff = LabelStudio.PageSetting.SendCommand.GetPrinterStatus(LabelStudio.PageSetting.Printer_Com_Rcl.PauseOff, bFlg, bmFlg, LabelStudio.PageSetting.LblPitch);
                if (conErrOff < 0)
                {
                    return conErrOff-100;
                }
            }
            else if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.Com_Ishida)
            {
                // COMとLANの場合は印刷中フラグを確認し、印刷中なら要求しない
                // 二機種以上つないでるとポートが２つ立てるから同時にステータス取ろうってするとステータス投げてきたら誰も取らなくなるから
                if ((LabelStudio.PageSetting.PortName.IndexOf("COM") > -1) || LabelStudio.PageSetting.PortName.IndexOf("LAN") > -1)
                {
                    // The key is opened read-only under the current user and closed on both paths.
                    // A NowPrint value of "1" returns 10 without sending a status request;
                    // Start_Def treats 10 as success because only negative codes stop it.
                    RegistryKey regCmp = Registry.CurrentUser.OpenSubKey("Software\\LabelStudioN");
                    string[] setubi = regCmp.GetValueNames();
                    foreach (string name in setubi)
                    {
                        if (name == "NowPrint")
                        {
                            if (regCmp.GetValue(name).ToString() == "1")
                            {
                                regCmp.Close();
                                return 10;
                            }
                        }
                    }
                    regCmp.Close();
                }

                // Any nonzero status is returned unchanged, positive ones included.
                conErrOff = LabelStudio.PageSetting.SendCommand.GetPrinterStatus_Teltavik(LabelStudio.PageSetting.PortName, LabelStudio.PageSetting.Printer_Win.SLUseHakuriChk);
                if (conErrOff != 0)
                {
                    return conErrOff;
                }
                return 0;
            }
            
            return 0;
        }
        // 印刷実行メソッド[終了] ************************************************

        // 印刷座標を移動 ********************************************************
        public int Position(int iLeft, int iTop)
        {
            // Both values must lie in -1000 to 1000 inclusive; otherwise -1 is returned and the
            // stored offset stays. Accepted values go through TPComv_ScrF and are used by later
            // Start_Def, StartReader2, Start_Multi, Start_All, FeedPrint(), PrintTest, SaveCommand
            // and StartMalti calls. Preview and FeedPrint(int) do not use them.
            if (iLeft < -1000 || iLeft > 1000
                || iTop < -1000 || iTop > 1000)
            {
                return -1;
            }

            fAddTop = New_Studio.clsTools.TPComv_ScrF(iTop);
            fAddLeft = New_Studio.clsTools.TPComv_ScrF(iLeft);
            return 0;
        }
        public int Position_MM(float fLeft, float fTop)
        {
            // Accepts -10 to 10 inclusive, fractions such as 2.5 included, and converts them
            // through MPComv_ScrF. A rejected call leaves both offsets unchanged, because the
            // check runs before either is written.
            if (fLeft < -10 || fLeft > 10
                || fTop < -10 || fTop > 10)
            {
                return -1;
            }

            fAddTop = New_Studio.clsTools.MPComv_ScrF(fTop);
            fAddLeft = New_Studio.clsTools.MPComv_ScrF(fLeft);
            return 0;
        }
        public int Position_MM(int iLeft, int iTop)
        {
            // Integer overload with the same range and conversion. A call such as Position_MM(3,
            // 2) binds here rather than to the float overload.
            if (iLeft < -10 || iLeft > 10
                || iTop < -10 || iTop > 10)
            {
                return -1;
            }

            fAddTop = New_Studio.clsTools.MPComv_ScrF(iTop);
            fAddLeft = New_Studio.clsTools.MPComv_ScrF(iLeft);
            return 0;
        }
        public int Position_Dot(int iLeft, int iTop)
        {
            // The bounds are exclusive, so -199 to 199 pass and ±200 is rejected. The conversion
            // uses PrinterDPI at call time; a later DPI change does not recompute the stored
            // offset.
            if (iLeft <= -200 || iLeft >= 200
                || iTop <= -200 || iTop >= 200)
            {
                return -1;
            }

            fAddTop = New_Studio.clsTools.GetChgPix_PriToScr_F(iTop, LabelStudio.PageSetting.PrinterDPI);
            fAddLeft = New_Studio.clsTools.GetChgPix_PriToScr_F(iLeft, LabelStudio.PageSetting.PrinterDPI);
            return 0;
        }
        // 印刷座標を移動 ********************************************************

        // RCLバッチカット設定
        public int SetBatchCutCnt(int iBatchCutCnt)
        {
            // Writes the value unchecked into the shared PageSetting, so it holds for later prints
            // in this process until changed. Non-RCL types return -2.
            if (LabelStudio.bFileLoad == false) return -1;
            if (LabelStudio.PageSetting.PrinterType != New_Studio.enPrinterType.RCL) return -2;

            LabelStudio.PageSetting.Printer_Com_Rcl.BatchCut = iBatchCutCnt;
            return 0;
        }

        // まんまバックフィード
        public int RclBackFeed(int iFlg)
        {
            // Returns -5 when the type is not RCL, -2 when ChkUseLabeler is not 1, and -4 when the
            // pitch-based back feed fails. iFlg 0 uses SendBackFeed with the label pitch; any
            // other value calls SendBackFeed2, whose outcome is not checked.
            if (LabelStudio.bFileLoad == false) return -1;
            if (LabelStudio.PageSetting.PrinterType != New_Studio.enPrinterType.RCL) return -5;
            int iRet;

            iRet = LabelStudio.PageSetting.Printer_Com_Rcl.ChkUseLabeler();
            if (iRet == 1)
            {
                if (iFlg == 0)
                {
                    iRet = LabelStudio.PageSetting.SendCommand.SendBackFeed(LabelStudio.PageSetting.LblPitch);
                    if (iRet < 0) return -4;
                }
                else
                {
                    LabelStudio.PageSetting.SendCommand.SendBackFeed2();
                }
            }
            else
            {
                return -2;
            }
            return 0;
        }

        // 通信で　'カット' 'バックフィード'
        public int Cut()
        {
            // The command text is built once and used by both supported printer types. Windows
            // printers qualify only with SL or SI driver names, else -3. Other types give -2, and
            // a negative send result gives -1.
            string sCmd = New_Studio.clsTools.TextToCtrl("@<ESC>A@<ESC>NC@<ESC>Z");
            if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.Windows)
            {
                New_Studio.clsRetPrinterData cRetPriData;
                cRetPriData = New_Studio.clsPrinter_Win.GetPrinterInf(LabelStudio.PageSetting.PrinterName);
                if (cRetPriData.DriverName.IndexOf("SL") > -1
                    || cRetPriData.DriverName.IndexOf("SI") > -1)
                {
                    // Route and port number come from the port name with its prefix removed, e.g.
                    // COM3 gives CommToIsh and 3. A port that is neither USB nor COM keeps the
                    // SendType and PortNo that SendCommand already had.
                    if (LabelStudio.PageSetting.PortName.IndexOf("USB") > -1)
                    {
                        LabelStudio.PageSetting.SendCommand.SendType = New_Studio.clsSendCommand.UsrPort.UsbToIsh;
                        LabelStudio.PageSetting.SendCommand.PortNo = New_Studio.clsTools.Parse_int(
                                                  LabelStudio.PageSetting.PortName.Replace("USB",""));
                    }
                    else if (LabelStudio.PageSetting.PortName.IndexOf("COM") > -1)
                    {
                        LabelStudio.PageSetting.SendCommand.SendType = New_Studio.clsSendCommand.UsrPort.CommToIsh;
                        LabelStudio.PageSetting.SendCommand.PortNo = New_Studio.clsTools.Parse_int(
                                                  LabelStudio.PageSetting.PortName.Replace("COM", ""));
                    }

                    int conErrOff = LabelStudio.PageSetting.SendCommand.SendText(sCmd);
                    if (conErrOff < 0) return -1;
                }
                else
                {
                    return -3;
                }
            }
            else if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.Com_Ishida)
            {
                int conErrOff = LabelStudio.PageSetting.SendCommand.SendText(sCmd);
                if (conErrOff < 0) return -1;
            }
            else
            {
                return -2;
            }
            return 0;
        }
        public int BackFeed()
        {
            // RCL uses the pitch-based back feed; every other type, Windows included, gets
            // SendBackFeedSL. Send results are not reported, so a loaded layout always yields 0.
            if (LabelStudio.bFileLoad == false) return -1;

            if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.RCL)
            {
                LabelStudio.PageSetting.SendCommand.SendBackFeed(LabelStudio.PageSetting.LblPitch);
            }
            else
            {
                LabelStudio.PageSetting.SendCommand.SendBackFeedSL();
            }
            return 0;
        }
        public int SendVoid()
        {
            if (LabelStudio.bFileLoad == false) return -1;
            // Only Com_Ishida printers are sent anything; other types return 0 with no effect.
            if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.Com_Ishida)
            {
                LabelStudio.PageSetting.SendCommand.SendVoidSISL();
            }
            return 0;
        }
        public int FeedPrint()
        {
            // プリンターを空送り
            if (LabelStudio.bFileLoad == false) return -1;
            

            // 一時停止キャンセルを送る
            string sCmd;
            // Optional pause cancel first, then a one-copy feed with the stored offsets and
            // iOLEPrintFlg 1. Unlike FeedPrint(int), no count is taken.
            if (LabelStudio.PageSetting.Printer_Win.SLSIPauseCancel)
            {
                sCmd = New_Studio.clsTools.TextToCtrl("@<US>");
                LabelStudio.PageSetting.SendCommand.SendText(sCmd);
            }

            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList,
                               LabelStudio.PageSetting, 0, 1, fAddLeft, fAddTop);
            cMain.iOLEPrintFlg = 1;
            cMain.PrintFeed(1);
            return 0;
        }
        public int PauseCancel()
        {
            // Sends the pause-cancel text and reads status until it equals 0000 or 8C00. The
            // status is the four characters before the last one, e.g. a reply ending in ABCDEF
            // gives BCDE. USB links read it through GetUsbStatus_SISL, others through
            // GetPrinterData_TeltavikStatus. After the fourth failed attempt it returns -2, so at
            // most four sends are made.
            int iCnt = 0;
            if (LabelStudio.bFileLoad == false) return -1;

            // 一時停止キャンセルを送る
            string sCmd = New_Studio.clsTools.TextToCtrl("@<US>");
            string sSta = "";

            // 解除成功するまでループ
            while (sSta != "0000" && sSta != "8C00")
            {
                LabelStudio.PageSetting.SendCommand.SendText(sCmd);
                if (LabelStudio.PageSetting.SendCommand.SendType == New_Studio.clsSendCommand.UsrPort.UsbToIsh)
                {
                    sSta = New_Studio.clsTools.Left(
                             New_Studio.clsTools.Right(
                             New_Studio.clsUsb.GetUsbStatus_SISL(LabelStudio.PageSetting.PortName)
                                     , 5), 4);
                }
                else
                {
                    sSta = New_Studio.clsTools.Left(
                             New_Studio.clsTools.Right(
                             LabelStudio.PageSetting.SendCommand.GetPrinterData_TeltavikStatus()
                                     , 5), 4);
                }
                iCnt++;
                if (iCnt > 3 && sSta != "0000" && sSta != "8C00") return -2;
            }
            return 0;
        }
        public int PrintStop()
        {
            // Sends one control character straight through SendCommand, with no job built and no
            // check on the send result.
            if (LabelStudio.bFileLoad == false) return -1;

            LabelStudio.PageSetting.SendCommand.SendText(
                 New_Studio.clsTools.Chr(0x18));
            return 0;
        }
        public int PrintTest()
        {
            // Same sequence as FeedPrint() (optional pause cancel, one-copy job with the stored
            // offsets and iOLEPrintFlg 1), but calls PrintTest instead of PrintFeed.
            if (LabelStudio.bFileLoad == false) return -1;

            string sCmd;
            if (LabelStudio.PageSetting.Printer_Win.SLSIPauseCancel)
            {
                sCmd = New_Studio.clsTools.TextToCtrl("@<US>");
                LabelStudio.PageSetting.SendCommand.SendText(sCmd);
            }

            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList,
                               LabelStudio.PageSetting, 0, 1, fAddLeft, fAddTop);
            cMain.iOLEPrintFlg = 1;
            cMain.PrintTest();
            return 0;
        }
        public int SaveCommand(string sSavePath)
        {
            // Builds the same one-copy job with the stored offsets, but hands the path to
            // SaveComFile, with 0 as second argument, instead of printing. The path is not checked
            // here.
            if (LabelStudio.bFileLoad == false) return -1;
            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList,
                               LabelStudio.PageSetting, 0, 1, fAddLeft, fAddTop);
            cMain.SaveComFile(sSavePath, 0);
            return 0;
        }

        // バッチカットのバックフィードをスレッドで実行する
        public int BackFeedMalti()
        {
            // Picks SendBackFeed2 for RCL and SendBackFeedSL otherwise, runs it on a new
            // background STA thread and returns 0 at once, without a loaded-layout check. As a
            // background thread it does not keep the process alive, and its outcome is not
            // reported.
            System.Threading.Thread thread;
            if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.RCL)
            {
                thread = new System.Threading.Thread(new System.Threading.ThreadStart(LabelStudio.PageSetting.SendCommand.SendBackFeed2));
            }
            else
            {
                thread = new System.Threading.Thread(new System.Threading.ThreadStart(LabelStudio.PageSetting.SendCommand.SendBackFeedSL));
            }
            thread.IsBackground = true;
            thread.Name = "BackFeed thread";
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            return 0;
        }

        // 印刷を非同期で実行する
        public int StartMalti(int iPriCnt)
        {
            // Asynchronous counterpart of Start with fewer steps. Only the lower bound of the
            // count is checked, and there is no database refresh or printer check. PrintStart runs
            // on a background STA thread and 0 is returned once it starts, so that job's iRetError
            // and sRetReaderMsg never reach the caller.
            if (LabelStudio.bFileLoad == false) return -1;
            if (iPriCnt < 1) return -2;

            // 印刷日時取得
            LabelStudio.PageSetting.PrintDateTime = System.DateTime.Now;

            New_Studio.clsPrintMain cMain = new New_Studio.clsPrintMain(LabelStudio.PartsList,
                               LabelStudio.PageSetting, 0, iPriCnt, fAddLeft, fAddTop);
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(cMain.PrintStart));
            thread.IsBackground = true;
            thread.Name = "Print thread";
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            return 0;
        }

        /// <summary>
        /// bPrintStopFlg is static, so it is shared by every clsPrintMain instance, including one
        /// printing on a StartMalti thread. Nothing here clears it again.
        /// </summary>
        public void PrintSendStop()
        {
            New_Studio.clsPrintMain.bPrintStopFlg = true;
        }

        public int SIPrintStop()
        {
            if (LabelStudio.bFileLoad == false) return -1;

            // For Windows printers, DeleteJob is called for the printer name first. Then, for
            // every printer type, the stop command text is sent through SendCommand and its result
            // ignored.
            if (LabelStudio.PageSetting.PrinterType == New_Studio.enPrinterType.Windows)
            {
                New_Studio.clsPrinter_Win.DeleteJob(LabelStudio.PageSetting.PrinterName);
            }

            string sCmd = New_Studio.clsTools.TextToCtrl("@<ESC>A@<ESC>@<CAN>@<ESC>Z");
            LabelStudio.PageSetting.SendCommand.SendText(sCmd);
            return 0;
        }
    }
}
