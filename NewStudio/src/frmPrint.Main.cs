/*
 * Runs the label print screen: program start, form load, print, preview, page setup and cancel.
 * Load refuses to run beside another copy, may start a helper status process, sets the pro mode
 * from the registry or from a code built from the network address, then builds the screen and
 * shows or hides controls by printer type. Load also snapshots the parts into arDefPartsList;
 * Cancel compares against that snapshot to decide whether to save. Print validates input and
 * printer state, then hands arPartsPrint and classPageSetting to a clsPrintMain on a background
 * thread. iPrintBtnFlg blocks a second print while one is being prepared.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

using Leadtools;
using Leadtools.Codecs;

using Microsoft.Win32;

namespace New_Studio
{
    partial class frmPrint : Form
    {
        /// <summary>
        /// Saves input and settings, may save the document once if a numbered part changed since
        /// load, and closes only after the user confirms.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // bCancel is set before validation, so it stays true even when the check below makes
            // the method return early.
            bCancel = true;
            bool bRet = chkDataChg();
            // Input is validated only when chkDataChg returns false; a negative ChkPartsData
            // result then aborts with nothing saved.
            if (bRet == false)
            {
                int iRes = ChkPartsData(false);
                if (iRes < 0)
                {
                    return;
                }
            }
            SetInputData();
            clsPartsListFunc.SetAllChgNumData(arPartsPrint, classPageSetting);
            clsPartsListFunc.SetAllDate(arPartsPrint, false);
            clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
            // The Y combo is stored in sPrintStartX and the X combo in sPrintStartY; frmPrint_Load
            // reads them back with the same pairing, so each combo gets its own value again.
            clsOption.sPrintStartX = cmbStartY.Text;
            clsOption.sPrintStartY = cmbStartX.Text;
            classAdmini.PrintDateChg = chkDateTime.Checked;
            clsFile.SettingFileSave();
            // A hidden option counts as unchecked: PageInfSet hides both options when there is one
            // label per page, which forces PrintSelect to 0.
            if (optPrint_1.Checked && optPrint_1.Visible)
            {
                classPageSetting.PrintSelect = 1;
            }
            else
            {
                classPageSetting.PrintSelect = 0;
            }
            clsDate.bUsePrintDateTime = false;
            //同一設計図２・３
            if (classAdmini.NumUpdateSave2 == 1 || classAdmini.NumUpdateSave2 == 2)
            {
                int i = 0;
                // i indexes arDefPartsList in step with this loop, so both lists must keep the
                // same order and length as when AllPartsCopy made the snapshot at load.
                foreach (clsParts_Base bse1 in arPartsPrint)
                {
                    if (bse1.Numbering == true)
                    {
                        clsParts_Base bse2;
                        bse2 = (clsParts_Base)arDefPartsList[i];
                        // A numbered part whose DefaultData no longer matches its load-time copy
                        // triggers a save; for example, if the part at index 3 now holds a
                        // different value, it is caught when i is 3.
                        if (bse1.DefaultData != bse2.DefaultData)
                        {
                            DialogResult Ret = DialogResult.OK;
                            if (classAdmini.NumUpdateSave2 == 1)
                            {
                                Ret = MyMsgBox(strMessage[12], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            }
                            if (Ret == DialogResult.OK)
                            {
                                string sExt = Path.GetExtension(sLoadPath).ToLower();
                                // A file with the .lsd or .rtw extension is saved under the same name
                                // with .lsdn instead. sLoadPath is changed as well, so later saves
                                // use the new name.
                                if (sExt == ".lsd" || sExt == ".rtw")
                                {
                                    sLoadPath = clsTools.GetDirectoryName(sLoadPath) + "\\" + Path.GetFileNameWithoutExtension(sLoadPath) + ".lsdn";
                                }
                                clsFile.StudioFileSave(sLoadPath, arPartsPrint, classPageSetting, classAdmini, 1);
                            }
                            // The loop ends at the first changed numbered part, whatever the
                            // answer was, so one Cancel shows at most one prompt and performs at
                            // most one save.
                            break;
                        }
                    }
                    i++;
                }
            }
            // Only OK releases the printer device context and closes; Cancel leaves the form open,
            // with the settings above already saved.
            if (MyMsgBox(strMessage[5].Replace("Label Studio.Net", "Label Studio .NET"), "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                cls_WinAPI.DeleteDC(clsPartsListFunc.hPrinterDC);
                this.Close();
            }
        }

        /// <summary>
        /// Sets up the form in a fixed order: instance checks, helper process, pro mode, screen and
        /// table, start combos, defaults and the snapshot, then printer-specific controls, and
        /// finally the database-row controls.
        /// </summary>
        private void frmPrint_Load(object sender, EventArgs e)
        {
            //多重起動チェック　プロセス名が同じプロセスが2つ以上あればメッセージを出して終了する。
            Process[] readProcess = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            // The list includes this process, so a length above one means another copy with the
            // same process name is running.
            if (readProcess.Length > 1)
            {
                MyMsgBox(strMessage[6], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
                return;
            }
            //起動中チェック　ウィンドウネームが指定の文字列で始まるウィンドウがあれば、メッセージを表示して終了する。
            string sWin = "TORVEVEX Label Studio .NET  Ver.";
            // A nonzero result means a window whose title starts with the given text was found;
            // the program then exits.
            int iWinRes = clsNSR2000.WindowFind(sWin, sWin.Length);
            if (iWinRes != 0)
            {
                MyMsgBox(strMessage[7], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
                return;
            }
            //Osのチェック
            int iOS = clsTools.OSChk();
            // The helper process is started only when OSChk returns 3 or more and no process named
            // StatusServer already exists.
            if (iOS >= 3)
            {
                int iStOk = 0;
                //プロセス名が同じプロセスがない場合
                foreach (Process pro in Process.GetProcesses())
                {
                    if (pro.ProcessName == "StatusServer")
                    {
                        iStOk = 1;
                        break;
                    }
                }
                if (iStOk == 0)
                {
                    // アプリケーションの実行
                    string sStPath = clsOption.sInstallPath + "StatusServer.exe";
                    // The install path is joined directly with the file name, so sInstallPath has
                    // to end with a directory separator.
                    StProcess = System.Diagnostics.Process.Start(sStPath);
                }
            }
            //InstallLocationのチェック
            RegistryKey RegKey2 = Registry.CurrentUser.OpenSubKey("Software\\LabelStudioN");
            // SetInstallReg runs after the key is opened; RegKey2 is the handle read below.
            clsTools.SetInstallReg();
            //プロモードチェック
            string sProDesign = RegKey2.GetValue("ProMode", "").ToString();
            // An empty ProMode value leads to deriving and checking the ID; any stored value sets
            // pro mode directly, without checking.
            if (sProDesign == "")
            {
                //ProデザイナーのIDを取得
                NetworkInterface[] nic = NetworkInterface.GetAllNetworkInterfaces();
                // With no network adapter, sProMode_ID keeps whatever value it already had.
                if (nic.Length > 0)
                {
                    string sMac = nic[0].GetPhysicalAddress().ToString();
                    if (sMac != "")
                    {
                        // Eight single characters are taken from fixed positions of the first
                        // adapter's address string and joined in a fixed order to form the ID.
                        clsOption.sProMode_ID = sMac.Substring(10, 1) + sMac.Substring(5, 1) + sMac.Substring(9, 1) + sMac.Substring(7, 1) + sMac.Substring(11, 1) + sMac.Substring(4, 1) + sMac.Substring(8, 1) + sMac.Substring(6, 1);
                        clsOption.sProMode_ID = clsOption.sProMode_ID.Replace("I", "1");
                        clsOption.sProMode_ID = clsOption.sProMode_ID.Replace("O", "0");
                    }
                }
                //ProデザイナーのIDの認証チェック
                string sIDPass = RegKey2.GetValue("IDPass", "").ToString();
                // CodeCompData compares the ID with the stored IDPass; a result of 1 means pro
                // mode, and it is written to the registry so later starts skip this check.
                clsOption.iProMode = clsNSR2000.CodeCompData(clsOption.sProMode_ID, clsOption.sProMode_ID.Length, sIDPass, sIDPass.Length);
                if (clsOption.iProMode == 1)
                {
                    //レジストリ保存
                    try
                    {
                        // A failed registry write is swallowed; pro mode stays on for this session
                        // but is checked again at the next start.
                        RegistryKey ret1;
                        ret1 = Registry.CurrentUser.CreateSubKey("Software\\LabelStudioN");
                        ret1.SetValue("ProMode", "1");
                        ret1.Close();
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                clsOption.iProMode = 1;
            }
            RegKey2.Close();
            //画面表示全般チェック
            ScreenPriALLChk();
            //ファイルを読み込んでスクリーンを作る
            ScreenFileLoad();
            //印刷エリアの書類をパーツに転換
            if (classAdmini.UseDBFile == false)
            {
                // Without a database file the table is built here; with one it is built later,
                // after the row index is set.
                SetTable(arPartsPrint);
            }
            //スタート位置コンボ設定
            SetStartCmb();
            //印刷引数と印刷スタート位置を保存しておく変数と、コンボにセットする。
            cmbStartY.Text = clsOption.sPrintStartX;
            cmbStartX.Text = clsOption.sPrintStartY;

            PageInfSet();
            //デフォルト値を取得する。
            SetDefData();   //計量文字対応

            //印刷シミュレーションで後で判定する同一データかどうかを判別する文字列を作る
            sFirstDataList = sDefDspList;               //計量文字対応
            //記番号の場合の同一データか判定する文字列用配列を作る。
            arDefPartsList = clsPartsListFunc.AllPartsCopy(arPartsPrint);

            // The date checkbox is shown only when at least one part has the Date input type.
            chkDateTime.Visible = ChkDateParts();

            if (classPageSetting.PrinterType == enPrinterType.Windows)
            {
                // On Windows printers, the status button appears only for a local printer name (no
                // backslash), a port that does not contain FILE, and a driver name containing one
                // of the three markers; the checks below then add back feed and printer info
                // buttons.
                if (classPageSetting.PrinterName.IndexOf(@"\") < 0 && classPageSetting.PortName.IndexOf("FILE") < 0 && (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1))
                {
                    btnStatus.Visible = true;
                    if (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1)
                    {
                        // Back feed is offered for SL or SI drivers unless the port is a COM port.
                        if (classPageSetting.PortName.IndexOf("COM") < 0)
                        {
                            btnBackFeed.Visible = true;
                        }
                    }
                    if (classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1)
                    {
                        // For SF drivers, the printer info button appears only in app control
                        // mode.
                        if (classPageSetting.Printer_Win.SFAppCtrlMode)
                        {
                            btnGetPriInf.Visible = true;
                        }
                    }
                }
            }
            else if (classPageSetting.PrinterType == enPrinterType.RCL)
            {
                btnStatus.Visible = true;
                // Every RCL type except the three DURA types listed gets an enabled printer info
                // button, moved to a fixed left position.
                if (classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_R && classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_S && classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_SG)
                {
                    btnGetPriInf.Visible = true;
                    btnGetPriInf.Enabled = true;
                    btnGetPriInf.Left = 338;
                }
                lblNowCount_02.Visible = false;
                lblNowCount.Visible = false;
                lblUsePaper_00.Text = strMessage[63];
                lblUsePaper.Text = classPageSetting.Printer_Com_Rcl.GetPriModeName();

                //単票機　切り取りができるのは デュラ、プラザBRZ、プラザBRZ-As、スマチケプリンターってことです。
                if (classPageSetting.Printer_Com_Rcl.Cutter == 2 && classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_S && classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_Ⅲ)
                {
                    udCutCnt.Visible = true;
                    lblNowCount_01.Text = strMessage[61];
                }
                else
                {
                    lblNowCount_01.Visible = false;
                }
                if (classPageSetting.Printer_Com_Rcl.UseMemCard == true)
                {
                    lblMemMode.Visible = true;
                }

                int ret = classPageSetting.Printer_Com_Rcl.ChkUseLabeler();
                // Any nonzero ChkUseLabeler result locks the print count at 1; a result of 1 on
                // the four SR types also shows back feed.
                if (ret != 0)
                {
                    if (ret == 1)
                    {
                        if (classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS)
                        {
                            btnBackFeed.Visible = true;
                        }
                    }
                    udPrintCnt.Enabled = false;
                    udPrintCnt.Value = 1;
                }
            }
            else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida)
            {
                // The Ishida status button needs a port name containing USB, LAN or COM; back feed
                // is always shown for this type.
                if (classPageSetting.PortName.IndexOf(@"USB") > -1 || classPageSetting.PortName.IndexOf(@"LAN") > -1 || classPageSetting.PortName.IndexOf(@"COM") > -1)
                {
                    btnStatus.Visible = true;
                }
                if (classPageSetting.Printer_Com_Ishida.UseMemCard == true)
                {
                    lblMemMode.Visible = true;
                }
                btnBackFeed.Visible = true;
                lblNowCount_02.Visible = false;
                lblNowCount.Visible = false;
                lblNowCount_01.Visible = false;
                lblUsePaper.Text = "";
            }

            if (classAdmini.UseDBFile == true)
            {
                lblDBLine.Visible = true;
                nudDBLine.Visible = true;
                chkDBLine.Visible = true;
                string sRelExt;
                sRelExt = Path.GetExtension(clsPartsListFunc.NowAdmini.DBFilePath).ToLower();
                // Only CSV files are checked for existence and get a row maximum; other database
                // file types keep nudDBLine's existing maximum.
                if (sRelExt == ".csv")
                {
                    if (!(File.Exists(clsPartsListFunc.NowAdmini.DBFilePath)))
                    {
                        MessageBox.Show("CSV File Error" + "\r\n" + clsPartsListFunc.NowAdmini.DBFilePath, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                        return;
                    }
                    int iLine = clsTools.GetCSVLineCnt(clsPartsListFunc.NowAdmini.DBFilePath, clsPartsListFunc.NowAdmini.DBCsvKugiri);
                    if (clsPartsListFunc.NowAdmini.DBCsvHeader == true)
                    {
                        // The maximum is a zero-based row index: if GetCSVLineCnt returns 11, a
                        // file with a header allows rows 0–9 (ten data rows), and one without a
                        // header allows rows 0–10.
                        nudDBLine.Maximum = iLine - 2;
                    }
                    else
                    {
                        nudDBLine.Maximum = iLine - 1;
                    }
                }
                // The table, the defaults and sFirstDataList are all built with the row index at
                // 0; the index is set to 1 only after that.
                clsPartsListFunc.SetAllDBLine(arPartsPrint, 0);

                clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
                SetTable(arPartsPrint);
                // Undo and the change check read the data of this table, not of the empty one above.
                SetDefData();
                sFirstDataList = sDefDspList;
                clsPartsListFunc.SetAllDBLine(arPartsPrint, 1);
            }
        }

        /// <summary>
        /// Returns true at the first part with Date input; an empty parts list gives false.
        /// </summary>
        private bool ChkDateParts()
        {
            foreach (clsParts_Base prtBase in arPartsPrint)
            {
                if (prtBase.InputType == enInputType.Date)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills both start combos with the same 201 entries, from +10.0 down to -10.0 in steps of
        /// 0.1.
        /// </summary>
        private void SetStartCmb()
        {
            string sData = "";
            cmbStartY.BeginUpdate();
            cmbStartX.BeginUpdate();
            for (int i = 100; -100 <= i; i--)
            {
                // Only positive values get a "+" sign; for example, i = 5 gives "+0.5", i = 0
                // gives "0.0" and i = -25 gives "-2.5".
                if (i > 0)
                {
                    sData = "+" + ((float)i / 10).ToString("0.0");
                }
                else
                {
                    sData = ((float)i / 10).ToString("0.0");
                }
                cmbStartY.Items.Add(sData);
                cmbStartX.Items.Add(sData);
            }
            cmbStartY.EndUpdate();
            cmbStartX.EndUpdate();
            // Both combos start at "0.0"; frmPrint_Load then overwrites them with the saved start
            // values.
            cmbStartY.Text = "0.0";
            cmbStartX.Text = "0.0";
        }

        /// <summary>
        /// Validates input, printer state, numbering limits, the print log and database rows, then
        /// starts printing on a background thread and turns on the status timer.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            int iRtn = 0;
            bool bPriOk = false;
            // The flag is set before any check; every early return below resets it and re-enables
            // the controls, while a successful start leaves it set.
            if (this.iPrintBtnFlg == 1)
            {
                return;
            }
            this.iPrintBtnFlg = 1;
            this.SetPrintEnabled(false);

            //入力チェック
            int iRes = ChkPartsData(true);
            if (iRes < 0)
            {
                this.iPrintBtnFlg = 0;
                this.SetPrintEnabled(true);
                return;
            }

            //プリンター状態チェック
            if (classPageSetting.PrinterType == enPrinterType.Windows)
            {
                // One GetPrinterInf call serves both checks, and the offline check runs before the
                // job count check.
                if (classPageSetting.Printer_Win.JobChk == true || classPageSetting.Printer_Win.OfflineChk == true)
                {
                    clsRetPrinterData prtData;
                    prtData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                    if (classPageSetting.Printer_Win.OfflineChk == true)
                    {
                        if (prtData.Offline == true)
                        {
                            MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.iPrintBtnFlg = 0;
                            this.SetPrintEnabled(true);
                            return;
                        }
                    }
                    if (classPageSetting.Printer_Win.JobChk == true)
                    {
                        // Printing is refused once the queue reaches the limit; with JobChkCnt 3,
                        // three queued jobs already block it.
                        if (prtData.JobCnt >= classPageSetting.Printer_Win.JobChkCnt)
                        {
                            MyMsgBox(strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.iPrintBtnFlg = 0;
                            this.SetPrintEnabled(true);
                            return;
                        }
                    }
                }
                // The SL/SI checks run only for a local printer name in NOML mode: a USB
                // connection test, an optional pause-cancel command on non-COM ports, then a USB
                // or non-USB status check.
                if (classPageSetting.PrinterName.IndexOf(@"\") < 0)
                {
                    if (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1)
                    {
                        if (classPageSetting.SelectPriType == enSelectPriType.NOML)
                        {
                            if (classPageSetting.PortName.IndexOf("USB") > -1)
                            {
                                bPriOk = clsUsb.UsbConnectChk(classPageSetting.PortName);
                                if (bPriOk == false)
                                {
                                    MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.iPrintBtnFlg = 0;
                                    this.SetPrintEnabled(true);
                                    return;
                                }
                            }
                            if (classPageSetting.Printer_Win.SLSIPauseCancel == true && classPageSetting.PortName.IndexOf("COM") < 0)
                            {
                                string sRemData = clsTools.TextToCtrl("@<US>");
                                // The send result goes into iRtn, which is not tested.
                                iRtn = classPageSetting.SendCommand.SendText(sRemData);
                            }
                            if (classPageSetting.Printer_Win.SLUseStatusChk == true)
                            {
                                if (classPageSetting.PortName.IndexOf("USB") > -1)
                                {
                                    iRes = TeltavikStatusChk(0);
                                }
                                else
                                {
                                    iRes = SLStatusChk(0);
                                }
                                if (iRes < 0)
                                {
                                    this.iPrintBtnFlg = 0;
                                    this.SetPrintEnabled(true);
                                    return;
                                }
                            }
                        }
                    }
                }
                // The outer condition already requires a USB port, so the connection test inside
                // always runs for this branch; DoEvents lets the form handle pending messages
                // around the status check.
                if (classPageSetting.Printer_Win.SFUseStatusChk == true && classPageSetting.PortName.IndexOf("USB") > -1 && classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 && classPageSetting.SelectPriType == enSelectPriType.NOML)
                {
                    if (classPageSetting.PortName.IndexOf("USB") > -1)
                    {
                        bPriOk = clsUsb.UsbConnectChk(classPageSetting.PortName);
                        if (bPriOk == false)
                        {
                            MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.iPrintBtnFlg = 0;
                            this.SetPrintEnabled(true);
                            return;
                        }
                    }
                    Application.DoEvents();
                    iRes = SFStatusChk(0);
                    Application.DoEvents();
                    if (iRes < 0)
                    {
                        this.iPrintBtnFlg = 0;
                        this.SetPrintEnabled(true);
                        return;
                    }
                }
            }
            else if (classPageSetting.PrinterType == enPrinterType.RCL)
            {
                iRes = RCLStatusChk(0);
                if (iRes < 0)
                {
                    this.iPrintBtnFlg = 0;
                    this.SetPrintEnabled(true);
                    return;
                }
            }
            else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida)
            {
                // The Ishida path uses the Windows settings' SLSIPauseCancel flag and always runs
                // the Teltavik status check.
                if (classPageSetting.Printer_Win.SLSIPauseCancel == true)
                {
                    string sRemData = clsTools.TextToCtrl("@<US>");
                    iRtn = classPageSetting.SendCommand.SendText(sRemData);
                }
                iRes = TeltavikStatusChk(0);
                if (iRes < 0)
                {
                    this.iPrintBtnFlg = 0;
                    this.SetPrintEnabled(true);
                    return;
                }
            }

            //印刷日時 Window用
            classAdmini.PrintDateChg = chkDateTime.Checked;

            //プログレスバー設定
            if (classPageSetting.PrinterType == enPrinterType.Windows)
            {
                if (optPrint_0.Checked == true)
                {
                    // Option 0 advances the bar once per label; the other option advances it once
                    // per page.
                    pbarPrint.Maximum = (int)udPrintCnt.Value;
                }
                else
                {
                    // The division is integer, plus one: 25 labels on a 3×4 page give 25 / 12 + 1
                    // = 3; 24 labels give 3 as well.
                    pbarPrint.Maximum = (int)udPrintCnt.Value / (classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y) + 1;
                }
                pbarPrint.Value = 0;
            }

            SetInputData();

            //印刷時間を比較用の印刷日時に入れる
            string sDateStr = "";
            // The numbering date comes from the picker when the box is checked, otherwise from
            // today; PrintDateTime is set to the current time in both cases.
            if (chkDateTime.Checked == true)
            {
                DateTime tDateTime = dateTimePic.Value;
                sDateStr = tDateTime.ToShortDateString();
            }
            else
            {
                sDateStr = System.DateTime.Now.ToShortDateString();
            }
            classPageSetting.PrintDateTime = System.DateTime.Now;
            clsPartsListFunc.SetAllNumberingReset_Data(arPartsPrint, sDateStr, classAdmini.WeekStart);

            //クリップボードデータ、日付のデータを反映
            clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
            int iRepCnt;
            // iRepCnt carries the same 0/1 print mode that ChkNumMaxReset_ALL receives below.
            if (optPrint_0.Checked == true)
            {
                iRepCnt = 0;
            }
            else
            {
                iRepCnt = 1;
            }
            //記番号が最大値を超えてしまうかチェック
            if (optPrint_0.Checked == true)
            {
                bPriOk = clsPartsListFunc.ChkNumMaxReset_ALL(arPartsPrint, (int)udPrintCnt.Value, 0);
            }
            else
            {
                bPriOk = clsPartsListFunc.ChkNumMaxReset_ALL(arPartsPrint, (int)udPrintCnt.Value, 1);
            }
            // A false result means the requested count would push numbering past its maximum, so
            // nothing is printed.
            if (bPriOk == false)
            {
                MyMsgBox(clsMessage.gMessage[50], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.iPrintBtnFlg = 0;
                this.SetPrintEnabled(true);
                return;
            }
            if (optPrint_1.Checked == true && optPrint_1.Visible)
            {
                classPageSetting.PrintSelect = 1;
            }
            else
            {
                classPageSetting.PrintSelect = 0;
            }

            //ログチェック
            if (clsOption.bUsePrintLog == true && clsOption.bUseLogChk == true)
            {
                string sLogRes = "";
                // The print cancel button is disabled during the log check and re-enabled further
                // down only when printing goes ahead.
                btnPrintCancel.Enabled = false;
                if (optPrint_0.Checked == true)
                {
                    sLogRes = clsPartsListFunc.ChkLogFile(arPartsPrint, classPageSetting, (int)udPrintCnt.Value, 0);
                }
                else
                {
                    sLogRes = clsPartsListFunc.ChkLogFile(arPartsPrint, classPageSetting, (int)udPrintCnt.Value, 1);
                }
                // A nonempty result is split on commas and its first two fields are shown;
                // bLogChkNoPrint refuses to print, otherwise the user may choose to continue.
                if (sLogRes != "")
                {
                    string[] sCutData = sLogRes.Split(',');
                    if (clsOption.bLogChkNoPrint == true)
                    {
                        MyMsgBox(strMessage[64] + sCutData[0] + "\r\n" + strMessage[65] + sCutData[1] + "\r\n" + strMessage[66], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.iPrintBtnFlg = 0;
                        this.SetPrintEnabled(true);
                        return;
                    }
                    else
                    {
                        DialogResult Res;
                        Res = MyMsgBox(strMessage[64] + sCutData[0] + "\r\n" + strMessage[65] + sCutData[1] + "\r\n" + strMessage[66] + strMessage[67], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (Res == DialogResult.Cancel)
                        {
                            this.iPrintBtnFlg = 0;
                            this.SetPrintEnabled(true);
                            return;
                        }
                    }
                }
            }
            //DB更新チェック
            bPriOk = clsPartsListFunc.ChkDatabaseUpdate(arPartsPrint);
            // Each copy is checked against its own database row: with a count of 3, rows 0, 1 and
            // 2 are checked, and the link data is refreshed for each one.
            if (bPriOk == true)
            {
                string sFileName = "";
                for (int i = 1; i <= udPrintCnt.Value; i++)
                {
                    //DB行チェック
                    bPriOk = clsPartsListFunc.ALLDatabaseLineChk(arPartsPrint, i - 1);
                    if (bPriOk == false)
                    {
                        MyMsgBox("データベースの値が取得できませんでした。", "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.iPrintBtnFlg = 0;
                        this.SetPrintEnabled(true);
                        return;
                    }
                    //DB-DBとの連動パーツ更新
                    bPriOk = clsPartsListFunc.ALLDatabaseUpdateChk(arPartsPrint, i - 1);
                    //連動データを取りなおす
                    clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, true);

                    bPriOk = clsPartsListFunc.ChkALLDatabaseData(arPartsPrint);
                    if (bPriOk == false)
                    {
                        MyMsgBox("データベースに印刷できない項目が存在します。", "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.iPrintBtnFlg = 0;
                        this.SetPrintEnabled(true);
                        return;
                    }
                    // On failure, sFileName is filled through ref with the missing image name for
                    // the message.
                    bPriOk = clsPartsListFunc.ChkTextToImage(arPartsPrint, ref sFileName);
                    if (bPriOk == false)
                    {
                        MyMsgBox("画像ファイル" + sFileName + "がありません。", "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.iPrintBtnFlg = 0;
                        this.SetPrintEnabled(true);
                        return;
                    }
                }
            }
            btnPrintCancel.Enabled = true;
            SetDefData();
            // Both offsets are parsed from the combo text and converted by MPComv_ScrF before
            // being passed to clsPrintMain.
            float fStartX = clsTools.MPComv_ScrF(clsTools.Parse_float(cmbStartX.Text));
            float fStartY = clsTools.MPComv_ScrF(clsTools.Parse_float(cmbStartY.Text));

            // BatchCut is set from the cut count control for every printer type, not only RCL.
            classPageSetting.Printer_Com_Rcl.BatchCut = (int)udCutCnt.Value;

            //印刷開始
            if (sender.Equals(cmdPrint) || sender.Equals(udPrintCnt))
            {
                clsPrintMain pMain = new clsPrintMain(this, arPartsPrint, classPageSetting, iRepCnt, (int)udPrintCnt.Value, fStartX, fStartY);
                Thread thMain = new Thread(new ThreadStart(pMain.PrintStart));
                thMain.IsBackground = true;
                thMain.Name = "Print thread";
                // The thread is a background STA thread, so it does not keep the process alive at
                // exit.
                thMain.SetApartmentState(System.Threading.ApartmentState.STA);
                thMain.Start();
            }
            else
            {
                clsPrintMain pMain = new clsPrintMain(this, arPartsPrint, classPageSetting, iRepCnt, 1, fStartX, fStartY);
                Thread thMain = new Thread(new ThreadStart(pMain.PrintTest));
                thMain.IsBackground = true;
                thMain.Name = "Print thread";
                thMain.SetApartmentState(System.Threading.ApartmentState.STA);
                thMain.Start();
            }

            // An empty driver name is filled from the spooler after the print thread has already
            // started.
            if (classPageSetting.Printer_Win.DriverName == "")
            {
                clsRetPrinterData prtData;
                prtData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                classPageSetting.Printer_Win.DriverName = prtData.DriverName;
            }

            // Resets iSFStatusBk before timer1 starts.
            iSFStatusBk = 0;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Validates input, then previews at most 30 labels with zero start offsets.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            int iRemCnt = 0;
            int res = ChkPartsData(true);
            if (res < 0)
            {
                return;
            }
            // FormatOnly mode validates but shows no preview.
            if (classPageSetting.SelectPriType == enSelectPriType.FormatOnly)
            {
                return;
            }
            SetInputData();
            //クリップボードデータ、日付のデータを反映
            clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
            //正面
            if (optPrint_0.Checked == true)
            {
                iRemCnt = 0;
            }
            else
            {
                iRemCnt = 1;
            }
            int iRemTagCnt;
            iRemTagCnt = (int)udPrintCnt.Value;
            // The count is capped: 45 requested labels preview as 30.
            if (iRemTagCnt > 30)
            {
                iRemTagCnt = 30;
            }

            // Windows printers preview through clsPrintMain; other types open a modal frmPreview,
            // which is disposed once it closes.
            if (classPageSetting.PrinterType == enPrinterType.Windows)
            {
                //プレビュー
                clsPrintMain pMain = new clsPrintMain(arPartsPrint, classPageSetting, iRemCnt, iRemTagCnt, 0f, 0f);
                pMain.PrintPreview();
            }
            else
            {
                frmPreview frmPre = new frmPreview(arPartsPrint, classPageSetting, iRemCnt, iRemTagCnt);
                frmPre.ShowDialog();
                frmPre.Dispose();
            }
            ShiftBtnVisible(false);
        }

        private void btnPage_Click(object sender, EventArgs e)
        {
            // After the page settings are edited, PageInfSet refreshes the options and labels from
            // the new settings.
            classPageSetting.EditPage(0);
            PageInfSet();
        }

        /// <summary>
        /// Joins all arguments with single spaces and passes the result to the form; for example,
        /// {"a.lsd", "1"} becomes "a.lsd 1", and quoting within arguments is not kept.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string sArg = "";
            if (args.Length > 0)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    sArg = sArg + args[i] + " ";
                }
            }
            sArg = sArg.Trim();
            Application.EnableVisualStyles();
            Application.Run(new frmPrint(sArg));
        }

        /// <summary>
        /// Shows the print options, printer labels and buttons to match the page settings and the
        /// selected print type.
        /// </summary>
        private void PageInfSet()
        {
            //ラベル数量が1の時は、正面のみの印刷とする
            if (classPageSetting.LblCnt_X == 1 && classPageSetting.LblCnt_Y == 1)
            {
                optPrint_0.Checked = true;
                optPrint_0.Visible = false;
                optPrint_1.Visible = false;
            }
            else
            {
                optPrint_0.Visible = true;
                optPrint_1.Visible = true;
                // PrintSelect 1 checks option 1; any other value leaves the current checked state
                // as it is.
                if (classPageSetting.PrintSelect == 1)
                {
                    optPrint_1.Checked = true;
                }
            }
            //プリンター情報
            //「パラメータを確認して下さい。」メッセージ対応
            if (btnPreview.Enabled == true)
            {
                lblUsePrinter.Text = classPageSetting.PrinterName;
                lblUsePaper.Text = classPageSetting.Printer_Win.PaperName;
                lblUsePort.Text = classPageSetting.PortName;
            }
            //Formatのみ処理
            if (classPageSetting.SelectPriType == enSelectPriType.FormatOnly)
            {
                cmdPrint.Visible = false;
                btnUndo.Visible = false;
                gbPrintStart.Visible = false;
                gbPrintCnt.Visible = false;
                lblNowCount_01.Visible = false;
                lblNowCount.Visible = false;
                lblNowCount_02.Visible = false;
                lblMsg.Visible = true;
            }
            //Formatのみ、コマンドのみ処理
            if (classPageSetting.SelectPriType == enSelectPriType.FormatOnly || classPageSetting.SelectPriType == enSelectPriType.Command)
            {
                lblJobCnt_01.Visible = false;
                lblJobCnt.Visible = false;
                btnJob.Visible = false;
                // Ishida printers keep the delete-job and test-print buttons in FormatOnly and
                // Command modes.
                if (classPageSetting.PrinterType != enPrinterType.Com_Ishida)
                {
                    btnDelJob.Visible = false;
                    btnTestPrint.Visible = false;
                }
            }

            if (classPageSetting.SelectPriType == enSelectPriType.Command)
            {
                this.btnMakeComFile.Visible = true;
            }
            if (classPageSetting.SelectPriType == enSelectPriType.NOML)
            {
                // The measurement button needs NOML mode, an SF driver, a nonzero SFPHansoMode and
                // app control mode.
                if (classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 && classPageSetting.Printer_Win.SFPHansoMode != 0 && classPageSetting.Printer_Win.SFAppCtrlMode == true)
                {
                    btnSokutei.Visible = true;
                }
            }
        }
    }
}
