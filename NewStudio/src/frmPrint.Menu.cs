/*
 * Handles the print window's language captions, menu commands and parts-grid interactions. Opening
 * a file loads its parts into arPartsPrint. It keeps AllPartsCopy's result in arDefPartsList as
 * the baseline for later comparison, fills the grid through SetTable and then shows or hides
 * printer-specific controls from classPageSetting. Quitting writes the grid input back into the
 * parts, saves settings, may save changed numbering values and asks before closing. Grid column
 * widths go to and from PrintScreen.xml in the settings folder, and holding Shift enables the
 * maintenance buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1FlexGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Leadtools.Codecs;
using RtwToLsd6;
using Path = System.IO.Path;

namespace New_Studio
{
	internal partial class frmPrint : Form
	{
		//------------------------------------------------------------------------------
		// 機　　能：画面表示
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void SetScreenDisp()
		{
			// Each control takes a fixed index into the language list, so the entry order in the
			// language file must match these indices. The indices are not sequential: for example,
			// strMessage[5] takes entry 24 and strMessage[12] takes entry 51.
			ArrayList ar = clsFile.LoadLangFile(clsOption.LangCode, "Print");

			// Only the empty case is guarded. An empty list leaves every caption as it was, but a
			// non-empty list needs entries up to index 118, or one of the reads below throws.
			if (ar.Count > 0) {
				// Row 0 of the grid is its header row. These four cells title the name, length,
				// comment and print-data columns, in the same order as the widths kept in
				// PrintScreen.xml.
				fgrdParts[0, 0] = ar[0].ToString();
				fgrdParts[0, 1] = ar[27].ToString();
				fgrdParts[0, 2] = ar[28].ToString();
				fgrdParts[0, 3] = ar[2].ToString();
				btnUndo.Text = ar[3].ToString();
				btnJob.Text = ar[4].ToString();
				btnPage.Text = ar[5].ToString();
				gbPrintStart.Text = ar[6].ToString();
				lblPrintStart_01.Text = ar[7].ToString();
				lblPrintStart_02.Text = ar[8].ToString();
				gbPrintCnt.Text = ar[9].ToString();
				optPrint_0.Text = ar[10].ToString();
				optPrint_1.Text = ar[11].ToString();
				lblNowCount_01.Text = ar[12].ToString();
				lblNowCount_02.Text = ar[13].ToString();
				lblUsePrinter_00.Text = ar[14].ToString();
				lblUsePaper_00.Text = ar[15].ToString();
				btnPreview.Text = ar[16].ToString();
				cmdPrint.Text = ar[17].ToString();
				strMessage[0] = ar[18].ToString();
				strMessage[1] = ar[19].ToString();
				strMessage[2] = ar[20].ToString();
				strMessage[3] = ar[21].ToString();
				strMessage[4] = ar[22].ToString();
				strMessage[5] = ar[24].ToString();
				strMessage[6] = ar[25].ToString();
				strMessage[7] = ar[26].ToString();
				strMessage[8] = ar[29].ToString();
				strMessage[9] = ar[30].ToString();
				strMessage[10] = ar[47].ToString();
				strMessage[11] = ar[48].ToString();
				strMessage[12] = ar[51].ToString();
				lblMsg.Text = ar[23].ToString();
				lblUsePort_00.Text = ar[31].ToString();
				btnMoveUP.Text = ar[32].ToString();
				btnMoveDown.Text = ar[33].ToString();
				chkDateTime.Text = ar[34].ToString();
				lblDateChg.Text = ar[35].ToString();
				// Toolbar tools are looked up by key, the same keys that
				// ultraToolbarsManager1_ToolClick switches on.
				ultraToolbarsManager1.Tools["pFile"].SharedProps.Caption = ar[36].ToString();	// ﾌｧｲﾙ
				ultraToolbarsManager1.Tools["pTool"].SharedProps.Caption = ar[37].ToString();	// ﾂｰﾙ
				ultraToolbarsManager1.Tools["pHelp"].SharedProps.Caption = ar[38].ToString();	// ヘルプ
				ultraToolbarsManager1.Tools["f_Open"].SharedProps.Caption = ar[39].ToString();	// 開く
				ultraToolbarsManager1.Tools["f_Printer"].SharedProps.Caption = ar[40].ToString(); ;	// 印刷ﾌﾟﾘﾝﾀ設定
				ultraToolbarsManager1.Tools["f_Page"].SharedProps.Caption = ar[41].ToString(); 	// ﾍﾟｰｼﾞ設定
				ultraToolbarsManager1.Tools["f_PriSetting"].SharedProps.Caption = ar[42].ToString(); // 印刷ﾌﾟﾘﾝﾀ設定
				ultraToolbarsManager1.Tools["f_End"].SharedProps.Caption = ar[43].ToString();
				ultraToolbarsManager1.Tools["t_Option"].SharedProps.Caption = ar[44].ToString();	// ｵﾌﾟｼｮﾝ
				ultraToolbarsManager1.Tools["h_Version"].SharedProps.Caption = ar[45].ToString();	// バージョン情報
				ultraToolbarsManager1.Tools["h_Web"].SharedProps.Caption = ar[46].ToString();	// Webで最新情報をご覧ください

				btnTestPrint.Text = ar[49].ToString();
				btnPrintCancel.Text = ar[50].ToString();
				btnStatus.Text = ar[52].ToString();
				btnDelJob.Text = ar[53].ToString();
				lblJobCnt_01.Text = ar[54].ToString();
				strMessage[13] = ar[55].ToString();	// プリンタの状態チェック中にエラーが発生しました。
				strMessage[14] = ar[56].ToString();	// レディ
				strMessage[15] = ar[57].ToString();	// 印刷中又は一時停止中
				strMessage[16] = ar[58].ToString();	// エラー
				strMessage[17] = ar[59].ToString();	// ステータス情報を取得できません。
				strMessage[18] = ar[60].ToString();	// ＯＦＦＬＩＮＥ
				strMessage[19] = ar[61].ToString();	// ＮＯＴ　ＲＥＡＤＹ
				strMessage[20] = ar[62].ToString();	// データが格納できる状態ではありません。RS-232Cの通信モードで指定された値と、ドライバからプリンタへ指定する通信モードを同じに設定してください。

				lblNowPrinting.Text = ar[63].ToString();
				strMessage[21] = ar[64].ToString();
				strMessage[22] = ar[65].ToString();
				strMessage[23] = ar[66].ToString();
				strMessage[24] = ar[67].ToString();
				strMessage[25] = ar[68].ToString();
				strMessage[26] = ar[69].ToString();
				strMessage[27] = ar[70].ToString();
				strMessage[28] = ar[71].ToString();
				strMessage[29] = ar[72].ToString();
				strMessage[30] = ar[73].ToString();
				strMessage[31] = ar[74].ToString();
				strMessage[32] = ar[75].ToString();
				strMessage[33] = ar[76].ToString();

				strMessage[34] = ar[77].ToString();
				strMessage[35] = ar[78].ToString();
				strMessage[36] = ar[79].ToString();

				strMessage[37] = ar[80].ToString();
				strMessage[38] = ar[81].ToString();
				strMessage[39] = ar[82].ToString();
				strMessage[40] = ar[83].ToString();
				strMessage[41] = ar[84].ToString();
				strMessage[42] = ar[85].ToString();
				strMessage[43] = ar[86].ToString();
				strMessage[44] = ar[87].ToString();
				strMessage[45] = ar[88].ToString();

				// strMessage[46] reuses entry 50, the same text already given to btnPrintCancel.
				strMessage[46] = ar[50].ToString();
				strMessage[47] = ar[89].ToString();

				// btnSokutei's caption puts entries 90 and 101 on two lines, joined by CR LF.
				btnSokutei.Text = ar[90].ToString() + "\r\n" + ar[101].ToString();
				btnMakeComFile.Text = ar[91].ToString();
				strMessage[48] = ar[92].ToString();
				strMessage[49] = ar[93].ToString();
				strMessage[50] = ar[94].ToString();
				strMessage[51] = ar[95].ToString();
				strMessage[52] = ar[96].ToString();
				strMessage[53] = ar[97].ToString();
				strMessage[54] = ar[98].ToString();
				// strMessage[55] carries one trailing space after the loaded text.
				strMessage[55] = ar[99].ToString() + " ";
				btnGetPriInf.Text = ar[100].ToString();		//プリンタ情報取得

				strMessage[56] = ar[102].ToString();
				strMessage[57] = ar[103].ToString();
				strMessage[58] = ar[104].ToString();
				strMessage[59] = ar[105].ToString();
				strMessage[60] = ar[106].ToString();
				strMessage[61] = ar[107].ToString();
				strMessage[62] = ar[108].ToString();
				strMessage[63] = ar[109].ToString();
				strMessage[64] = ar[110].ToString();
				strMessage[65] = ar[111].ToString();
				strMessage[66] = ar[112].ToString();
				strMessage[67] = ar[113].ToString();
				strMessage[68] = ar[114].ToString();
				strMessage[69] = ar[115].ToString();
				strMessage[70] = ar[116].ToString();
				strMessage[71] = ar[117].ToString();

				// The help caption is entry 118, the highest index this method reads.
				ultraToolbarsManager1.Tools["h_Help"].SharedProps.Caption = ar[118].ToString(); //ヘルプ

			}
		}
		//------------------------------------------------------------------------------
		// 機　　能：チェック時の数字修正
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void udPrintCnt_Validated(object sender, EventArgs e)
		{
			// Values above 99999 are cut back when the control is validated, for example 123456
			// becomes 99999. The cast takes the control's Value as a whole number.
			if ((int) udPrintCnt.Value > 99999) {
				this.udPrintCnt.Value = 99999;
			}
		}
		//------------------------------------------------------------------------------
		// 機　　能：メニュー実行
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			string sFileName;
			int iRet;
			string sFileEx;

			ButtonTool mitem;
			OpenFileDialog dlg;

			// Each case is keyed by a toolbar tool key. After any case that breaks,
			// ShiftBtnVisible(false) at the end disables the maintenance buttons again; cases that
			// return skip that call.
			switch (e.Tool.Key) {
				case "f_Open": //開く
					dlg = new OpenFileDialog();
					// FilterIndex 1 preselects the first filter, the .lsdn format.
					dlg.Filter = "Label Studio .NET File(*.lsdn)|*.lsdn|Label Studio File(*.lsd)|*.lsd|DURA Rhythm File(*.rtw)|*.Rtw";
					dlg.FilterIndex = 1;
					dlg.RestoreDirectory = true;
					if (dlg.ShowDialog() != DialogResult.OK) {
						break;
					}
					Cursor.Current = Cursors.WaitCursor;
					sFileName = dlg.FileName;
					iRet = 0;

					string sExt;
					// The format is chosen from the last four characters, lower-cased: "lsdn" for
					// the newer format, ".lsd" and ".rtw" for the older ones. For example,
					// C:\x\a.RTW gives ".rtw". Any other ending sets iRet to -1, so nothing loads.
					sExt = clsTools.Right(sFileName, 4).ToLower();
					if (sExt == "lsdn") {
						iRet = clsFile.StudioFileLoad(sFileName, ref arPartsPrint, classPageSetting, classAdmini);
					} else if (sExt == ".lsd") {
						iRet = clsFile_Old.StudioFileLoad(sFileName, ref arPartsPrint, classPageSetting, classAdmini);
					} else if (sExt == ".rtw") {
						// With RtwReadType 2 the settings dialog is shown on every open, and a
						// result of -1 from it cancels the open. Otherwise the stored read type is
						// copied into iRtwReadType_Read, which Convert receives.
						if (clsOption.RtwReadType == 2) {
							var dlgsetting = new frmRtwSetting();
							dlgsetting.ShowDialog();
							if (dlgsetting.iRetSetting == -1) {
								iRet = -1;
							}
						} else {
							clsOption.iRtwReadType_Read = clsOption.RtwReadType;
						}
						if (iRet != -1) {
							var clsRtwToLsd = new clsRtwToLsdClass();
							// Convert takes every argument by ref, so it can change sFileName and
							// the option fields. A negative result skips the load, and the check
							// after the branch then ends the open.
							iRet = clsRtwToLsd.Convert(ref sFileName, ref clsOption.iRtwReadType_Read, ref clsOption.RtwChgDotFontType,
								ref clsOption.sRtwChgDotFontName1, ref clsOption.sRtwChgDotFontName2, ref clsOption.RtwChgGaijiFontType,
								ref clsOption.sRtwChgGaijiFontName, ref clsOption.iConvertOption);

							// The path is built from sFileName after Convert, which receives it by
							// ref. The converted .lsd sits beside it with the same base name and
							// is deleted right after loading, so only the in-memory parts remain.
							// A failed conversion loads nothing.
							string sTempFile = clsTools.GetDirectoryName(sFileName) + @"\" + Path.GetFileNameWithoutExtension(sFileName) + ".lsd";
							if (iRet >= 0) {
								iRet = clsFile_Old.StudioFileLoad(sTempFile, ref arPartsPrint, classPageSetting, classAdmini);
								File.Delete(sTempFile);
							}
						}
					} else {
						iRet = -1;
					}

					// Any failure ends here: a cancelled settings dialog, an unknown extension, or
					// a conversion or load error. The cursor is restored and the method returns
					// without touching the grid or the title.
					if (iRet < 0) {
						Cursor.Current = Cursors.Default;
						return;
					}

					//------------
					arPartsPrint.RemoveAt(arPartsPrint.Count - 1);

					// The last element of arPartsPrint is removed just before this. AllPartsCopy's
					// result is then kept as arDefPartsList, the baseline that f_End compares
					// numbering values against, and RefPartsList is pointed at that same list.
					arDefPartsList = clsPartsListFunc.AllPartsCopy(arPartsPrint);
					clsPartsListFunc.RefPartsList = this.arDefPartsList;

					this.btnPreview.Enabled = true;
					this.cmdPrint.Enabled = true;

					// Layouts that use a database file show the DB line controls. For a CSV
					// source, the line selector's maximum is also set from the file's line count.
					if (classAdmini.UseDBFile) {
						this.lblDBLine.Visible = true;
						this.nudDBLine.Visible = true;
						this.chkDBLine.Visible = true;

						sFileEx = Path.GetExtension(clsPartsListFunc.NowAdmini.DBFilePath).ToLower();
						if (sFileEx == ".csv") {
							int iLine;
							// With a count of 11 lines, the maximum is 9 when a header line is
							// present and 10 without one.
							iLine = clsTools.GetCSVLineCnt(clsPartsListFunc.NowAdmini.DBFilePath, clsPartsListFunc.NowAdmini.DBCsvKugiri);
							if (clsPartsListFunc.NowAdmini.DBCsvHeader) {
								nudDBLine.Maximum = iLine - 2;
							} else {
								nudDBLine.Maximum = iLine - 1;
							}
						}

						// The calls with 0 and 1 bracket the link-data setup and SetTable. Moving
						// either call changes the state in which the table is filled.
						clsPartsListFunc.SetAllDBLine(arPartsPrint, 0);								// DB行番号を検索して、全ての部品数連番部品に適用するための空文字セット
						clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);	//部品間でリンクしているデータのセット
						this.SetTable(arPartsPrint);
						clsPartsListFunc.SetAllDBLine(arPartsPrint, 1);								// DB行番号を検索して、全ての部品数連番部品に適用するための空文字解除
					} else {
						SetTable(arPartsPrint);
					}
					//------------
					PageInfSet();
					// The printer and page menu items become visible only after a successful load.
					// The print-settings item follows Printer_Win.FunctionUse.
					SetDefData();

					mitem = (ButtonTool)ultraToolbarsManager1.Tools["f_Printer"];
					mitem.SharedProps.Visible = true;
					mitem = (ButtonTool)ultraToolbarsManager1.Tools["f_Page"];
					mitem.SharedProps.Visible = true;
					mitem = (ButtonTool)ultraToolbarsManager1.Tools["f_PriSetting"];
					mitem.SharedProps.Visible = classPageSetting.Printer_Win.FunctionUse;
					chkDateTime.Visible = ChkDateParts();
					if (classPageSetting.PrinterType == enPrinterType.Windows) {
						// For a Windows printer, the status button appears only for a name without
						// a backslash. The driver name must also contain SI, SL or SF, and the
						// port name must contain USB or COM. The printer-info button further needs
						// an SF driver with SFAppCtrlMode set.
						if (classPageSetting.PrinterName.IndexOf(@"\") < 0 && (classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1)) {
							if (classPageSetting.PortName.IndexOf("USB") > -1 || classPageSetting.PortName.IndexOf("COM") > -1) {
								btnStatus.Visible = true;
								if (classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 && classPageSetting.Printer_Win.SFAppCtrlMode) {
									btnGetPriInf.Visible = true;
								}
							}
						}
					} else if (classPageSetting.PrinterType == enPrinterType.RCL) {
						// RCL printers always get the status button and hide the current count.
						// The cut counter appears only when Cutter is 2 and the printer type is
						// neither DURA_S nor DURA_Ⅲ; otherwise its label is hidden too.
						btnStatus.Visible = true;
						lblNowCount_02.Visible = false;
						lblNowCount.Visible = false;
						lblUsePaper_00.Text = strMessage[63];
						lblUsePaper.Text = classPageSetting.Printer_Com_Rcl.GetPriModeName();
						if (classPageSetting.Printer_Com_Rcl.Cutter == 2 && classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_S
							&& classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_Ⅲ) {
							udCutCnt.Visible = true;
							lblNowCount_01.Text = strMessage[61];
						} else {
							lblNowCount_01.Visible = false;
						}
						lblUsePaper.Text = classPageSetting.Printer_Com_Rcl.GetPriModeName();
					}
					else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida)
					{
						// For Com_Ishida the status button depends only on a USB port, and all
						// three current-count controls are hidden.
						if (classPageSetting.PortName.IndexOf("USB") > -1)
						{
							this.btnStatus.Visible = true;
						}
						lblNowCount_02.Visible = false;
						lblNowCount.Visible = false;
						lblNowCount_01.Visible = false;
					}

					// sLoadPath keeps the name as it stands after Convert, and f_End later saves
					// to it.
					Text = sTitleBar + " - [" + Path.GetFileName(sFileName) + "]";
					sLoadPath = sFileName;
					classPageSetting.NowFilePath = sLoadPath;

					Cursor.Current = Cursors.Default;
					break;
				case "f_Printer": //印刷プリンタ設定
					// EditPage's argument picks what is edited: 0 for the printer, 1 for the page,
					// 2 for print settings. Each case then calls PageInfSet.
					classPageSetting.EditPage(0);
					PageInfSet();
					// A new printer choice can change FunctionUse, so the visibility of the
					// print-settings item is set again here.
					mitem = (ButtonTool)ultraToolbarsManager1.Tools["f_PriSetting"];
					mitem.SharedProps.Visible = classPageSetting.Printer_Win.FunctionUse;
					break;
				case "f_Page": //ﾍﾟｰｼﾞ設定
					classPageSetting.EditPage(1);
					PageInfSet();
					break;
				case "f_PriSetting": //印刷設定
					classPageSetting.EditPage(2);
					PageInfSet();
					break;
				case "t_Option": //オプション
					var dlg_Option = new frmOption();
					dlg_Option.ShowDialog();
					Cursor.Current = Cursors.WaitCursor;
					// Captions are reloaded after the options dialog, so a changed language code
					// takes effect on this window.
					SetScreenDisp();
					break;
				case "h_Version":
					var dlg_Version = new frmVersion();
					dlg_Version.ShowDialog();
					break;
				case "h_Web":
					// Where no program opens web pages (Mono without a handler), say so instead of ending.
					try {
						System.Diagnostics.Process.Start("http://www.labelvendor.example/bc/");
					} catch (System.ComponentModel.Win32Exception ex) {
						MyMsgBox(ex.Message, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					break;
				case "h_Help":
					string sHelpPath;
					// English and Chinese each have their own help file under the install path.
					// Every other language code uses the default file.
					if (clsOption.LangCode == enLangCode.English) {
						sHelpPath = clsOption.sInstallPath + "LsdnDoc_E.chm";
					} else if (clsOption.LangCode == enLangCode.Chinese) {
						sHelpPath = clsOption.sInstallPath + "LsdnDoc_C.chm";
					} else {
						sHelpPath = clsOption.sInstallPath + "LsdnDoc.chm";
					}
					Help.ShowHelp(this, sHelpPath, "");	//Help開く

					break;
				case "f_End":
					// bCancel is set before the input checks, so it stays set even when a check
					// stops the quit.
					bCancel = true;

					// When chkDataChg returns false, ChkPartsData validates the input. A negative
					// result leaves the window open and skips everything below.
					var iChk = chkDataChg(); //入力データチェック
					if (!iChk) {
						var iRet2 = ChkPartsData(false); //入力データチェック
						if (iRet2 < 0) {
							break; //終了できない
						}
					}

					// Grid values are written into the parts first. Numbering, dates and linked
					// data are then recomputed before any setting or file is saved.
					SetInputData(); //画面から部品にデータセット

					clsPartsListFunc.SetAllChgNumData(arPartsPrint, classPageSetting);
					clsPartsListFunc.SetAllDate(arPartsPrint, false);
					clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);

					clsOption.sPrintStartX = cmbStartY.Text; //X
					clsOption.sPrintStartY = cmbStartX.Text; //Y
					classAdmini.PrintDateChg = chkDateTime.Checked;
					// Settings are saved before the closing confirmation, so they persist even if
					// the user then cancels.
					clsFile.SettingFileSave();

					// PrintSelect is 1 only when the second option is both checked and visible.
					if (optPrint_1.Checked && optPrint_1.Visible) {
						classPageSetting.PrintSelect = 1;
					} else {
						classPageSetting.PrintSelect = 0;
					}

					clsDate.bUsePrintDateTime = false;

					//連番更新
					if ((classAdmini.NumUpdateSave2 == 1) || (classAdmini.NumUpdateSave2 == 2)) {
						// With NumUpdateSave2 set to 1 the user is asked before saving; with 2 the
						// layout is saved without asking. The loop walks arPartsPrint and
						// arDefPartsList in step through iCnt, so both lists must keep the same
						// order and length. Only the first numbering part whose DefaultData
						// differs is acted on, and answering Cancel skips the save.
						int iCnt = 0;
						clsParts_Base clsPartsDef;
						foreach (clsParts_Base clsNowParts in arPartsPrint) {
							if (clsNowParts.Numbering) {
								clsPartsDef = (clsParts_Base) arDefPartsList[iCnt];
								if (clsNowParts.DefaultData != clsPartsDef.DefaultData) {
									var mret = DialogResult.OK;
									if (classAdmini.NumUpdateSave2 == 1) {
										mret = MyMsgBox(strMessage[12], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
									}
									if (mret != DialogResult.OK) {
										break;
									}
									string sSaveExt = Path.GetExtension(sLoadPath).ToLower();
									// An .lsd or .rtw file is saved in the newer format beside the
									// original, for example C:\a\b.lsd becomes C:\a\b.lsdn.
									if (sSaveExt == ".lsd" || sSaveExt == ".rtw") {
										sLoadPath = clsTools.GetDirectoryName(sLoadPath) + @"\" + Path.GetFileNameWithoutExtension(sLoadPath) + ".lsdn";
									}
									// sLoadPath is updated before the save, so the title path and
									// later saves in this session use the .lsdn name.
									clsFile.StudioFileSave(sLoadPath, arPartsPrint, classPageSetting, classAdmini, 1);
									break;
								}
							}

							iCnt = iCnt + 1;
						}
					}

					// Closing needs a final confirmation. On Cancel the window stays open, but the
					// settings and any numbering save above have already been written. The printer
					// device context is released before Close.
					if (MyMsgBox(strMessage[5], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
						cls_WinAPI.DeleteDC(clsPartsListFunc.hPrinterDC);
						this.Close();
					}

					break;
			}

			ShiftBtnVisible(false);
		}
		//------------------------------------------------------------------------------
		// 機　　能：PrintScreen.xmlから画面展開再生する
		// 引　　数：なし
		// 戻 り 値：0:正常、-1：異常
		//------------------------------------------------------------------------------
		private int ScreenFileLoad()
		{
			// A missing file returns -1 and leaves the column widths unchanged.
			string sScreenFileName = clsTools.GetSettingPath() + "PrintScreen.xml";
			if (!File.Exists(sScreenFileName)) {
				return -1;
			}
			try {
				var doc = new XmlDocument();
				doc.Load(sScreenFileName);
				XmlElement root = doc.DocumentElement;

				// The element names match those written by ScreenFileSave. On a parse or XML error
				// the exception text is shown and -1 is returned, and widths set before the
				// failing element keep their new values.
				fgrdParts.Cols[0].Width = clsTools.Parse_int(clsFile.ReadXmlFile(root, "PartsName")); //名称
				fgrdParts.Cols[1].Width = clsTools.Parse_int(clsFile.ReadXmlFile(root, "Length"));
				fgrdParts.Cols[2].Width = clsTools.Parse_int(clsFile.ReadXmlFile(root, "Comment"));
				fgrdParts.Cols[3].Width = clsTools.Parse_int(clsFile.ReadXmlFile(root, "PrintData"));
			} catch (Exception e) {
				MyMsgBox(e.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}

			return 0;
		}
		//------------------------------------------------------------------------------
		// 機　　能：画面のレイアウトを保存
		// 引　　数：なし
		// 戻 り 値：0:正常、-1：異常
		//------------------------------------------------------------------------------
		private int ScreenFileSave()
		{
			string sScreenFileName = clsTools.GetSettingPath() + "PrintScreen.xml";
			try {
				// The four widths are written under a Setting root, in column order. Any exception
				// shows a generic save error and returns -1.
				var xtw = new XmlTextWriter(sScreenFileName, Encoding.UTF8);
				xtw.Formatting = Formatting.Indented;
				xtw.WriteStartDocument(true);
				xtw.WriteStartElement("Setting");
				xtw.WriteElementString("PartsName", fgrdParts.Cols[0].Width.ToString());
				xtw.WriteElementString("Length", fgrdParts.Cols[1].Width.ToString());
				xtw.WriteElementString("Comment", fgrdParts.Cols[2].Width.ToString());
				xtw.WriteElementString("PrintData", fgrdParts.Cols[3].Width.ToString());
				xtw.WriteEndElement();
				xtw.WriteEndDocument();

				xtw.Close();
			} catch {
				MyMsgBox(clsMessage.gMessage[65] + "\r\n" + clsMessage.gMessage[66], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}

			return 0;
		}
		//------------------------------------------------------------------------------
		// 機　　能：画面終了時処理
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void frmPrint_Closed(object sender, EventArgs e)
		{
			// Column widths are saved each time the window closes, and the result of the save is
			// ignored.
			ScreenFileSave();
		}
		//------------------------------------------------------------------------------
		// 機　　能：部品情報上へ移動
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void btnMoveUP_Click(object sender, EventArgs e)
		{
			ScreenPriChg(0);
		}
		//------------------------------------------------------------------------------
		// 機　　能：部品情報下へ移動
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void btnMoveDown_Click(object sender, EventArgs e)
		{
			ScreenPriChg(1);
		}
		//------------------------------------------------------------------------------
		// 機　　能：印刷優先度のセットされていないものにセット
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void ScreenPriALLChk()
		{
			// Each part that counts (DataChg set or List input) and still has priority 0 gets one
			// more than the current highest. The highest is recomputed each time, so unset parts
			// are numbered in list order. For example, with existing priorities 2 and 5, the next
			// two unset parts get 6 and 7.
			int iNowHigh = 0;
			foreach (clsParts_Base clsParts_Base_L in arPartsPrint) {
				if (clsParts_Base_L.DataChg || clsParts_Base_L.InputType == enInputType.List) {
					if (clsParts_Base_L.PrintScreenPri == 0) {
						iNowHigh = GetScreenPriHigh();
						clsParts_Base_L.PrintScreenPri = iNowHigh + 1;
					}
				}
			}
		}
		//------------------------------------------------------------------------------
		// 機　　能：部品情報上下へ移動
		// 引　　数：iUpDownFlg..0=上　1=下
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void ScreenPriChg(int iUpDownFlg)
		{
			// Row 0 is the header, so data rows run from 1 to iMax. A grid with only the header
			// does nothing, the first row cannot move up, and the last row cannot move down.
			int iRow = fgrdParts.Row;
			int iMax = fgrdParts.Rows.Count - 1;
			int iNowPri = 0;

			if (iMax == 0) {
				return;
			}

			if (iUpDownFlg == 0 && iRow == 1) {
				return;
			}

			if (iUpDownFlg == 1 && iRow == iMax) {
				return;
			}

			// A SortNo of 99999 marks a fixed row: it cannot move, and the row above it cannot
			// move down into it.
			iNowPri = clsTools.Parse_int(fgrdParts.GetData(iRow, "SortNo").ToString());
			if (iNowPri == 99999) {
				return;
			}

			if (iMax > iRow) {
				iNowPri = clsTools.Parse_int(fgrdParts.GetData(iRow + 1, "SortNo").ToString());
				if (iUpDownFlg == 1 && iNowPri == 99999) {
					return;
				}
			}

			// The two rows' SortNo values are set to each other's row numbers and the grid is
			// re-sorted on column 4, so this relies on SortNo equalling the row index. For
			// example, moving row 3 up sets row 2 to 3 and row 3 to 2, sorts, and selects row 2.
			if (iUpDownFlg == 0) {
				fgrdParts.SetData(iRow - 1, "SortNo", iRow);
				fgrdParts.SetData(iRow, "SortNo", iRow - 1);
				fgrdParts.Sort(SortFlags.Ascending, 4);
				fgrdParts.Row = iRow - 1;
			} else {
				fgrdParts.SetData(iRow + 1, "SortNo", iRow);
				fgrdParts.SetData(iRow, "SortNo", iRow + 1);
				fgrdParts.Sort(SortFlags.Ascending, 4);
				fgrdParts.Row = iRow + 1;
			}
		}
		//------------------------------------------------------------------------------
		// 機　　能：印刷優先度最高値取得
		// 引　　数：なし
		// 戻 り 値：優先度最高値
		//------------------------------------------------------------------------------
		private int GetScreenPriHigh()
		{
			// Only parts that count in ScreenPriALLChk are compared. With none of them, or none
			// above 0, the result is 0.
			int iHigh = 0;

			foreach (clsParts_Base clsParts_Base_L in arPartsPrint) {
				if (clsParts_Base_L.DataChg || clsParts_Base_L.InputType == enInputType.List) {
					if (clsParts_Base_L.PrintScreenPri > iHigh) {
						iHigh = clsParts_Base_L.PrintScreenPri;
					}
				}
			}

			return iHigh;
		}
		//------------------------------------------------------------------------------
		// 機　　能：タイマーイベント
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void timer2_Tick(object sender, EventArgs e)
		{
			// The clock shows year/month/day and 24-hour time to the minute.
			lblDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
		}
		//------------------------------------------------------------------------------
		// 機　　能：セル編集開始
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void fgrdParts_BeforeEdit(object sender, RowColEventArgs e)
		{
			// Row 0 is the header. The PartsNo cell indexes arPartsPrint directly, so it must
			// match the part's position in that list. List and Database parts get a "..." combo
			// list, which puts a cell button that fgrdParts_CellButtonClick handles. Rows with
			// SortNo 99999 cannot be edited.
			if (e.Row > 0) {
				int iNo = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
				var clsParts = (clsParts_Base) arPartsPrint[iNo];
				if (clsParts.InputType == enInputType.List || clsParts.InputType == enInputType.Database) { //種類がリストまたはデータベースの場合は名称欄を修正可能に
					fgrdParts.Cols[e.Col].ComboList = "...";
				} else {
					fgrdParts.Cols[e.Col].ComboList = "";
				}
				int iSortNo = clsTools.Parse_int(fgrdParts.GetData(e.Row, "SortNo").ToString());
				if (iSortNo == 99999) {
					e.Cancel = true;
				}
			}
		}
		//------------------------------------------------------------------------------
		// 機　　能：バリデート処理
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void fgrdParts_ValidateEdit(object sender, ValidateEditEventArgs e)
		{
		}
		//------------------------------------------------------------------------------
		// 機　　能：マウスクリックイベント
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void fgrdData_Click(object sender, EventArgs e)
		{
		}
		//------------------------------------------------------------------------------
		// 機　　能：ラジオボタン
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void optPrint_0_CheckedChanged(object sender, EventArgs e)
		{

		}
		//------------------------------------------------------------------------------
		// 機　　能：セルボタンクリック時
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void fgrdParts_CellButtonClick(object sender, RowColEventArgs e)
		{
			// Only the print-data column (3) opens the picker. arObj's first entry is a header
			// whose columns are split by newlines, and each later entry is one row in the same
			// layout.
			if (e.Col == 3) {
				int iNo = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
				var clsParts = (clsParts_Base) arPartsPrint[iNo];

				var arObj = new ArrayList();

				if (clsParts.InputType == enInputType.Database) { //種類がデータベース
					arObj.Add("No.\n" + strMessage[10]);
					//文字列取得
					var iRet = this.DatabaseSet(clsParts, arObj);
					if (!iRet) {
						this.MyMsgBox("データベースから値を取得できません。", "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				} else {
					arObj.Add(strMessage[10] + "\n" + strMessage[11]);
					// Empty data lines are skipped, while comments are matched to entries by their
					// own line position.
					var aryData = clsParts.ListData.Split(new char [] {'\n'});    //データ取得
					var aryComment = clsParts.ListComment.Split(new char [] {'\n'}); //コメント取得
					int i; //データ格納
					for (i = 0; i < aryData.Length; i++) {
						if (aryData[i] != "") {
							arObj.Add(aryData[i]);
						}
					}
					for (i = 0; i < aryComment.Length && i + 1 < arObj.Count; i++) {	//コメント格納
						if (aryComment[i] != "") {
							// Comment i is joined to entry i+1 because entry 0 is the header;
							// comments past the last entry have none to join.
							arObj[i + 1] = arObj[i + 1] + "\n" + aryComment[i];
						}
					}
				}

				if (arObj.Count == 1) { //データがない場合 "No."分足りないので追加
					arObj.Add("\n");
				}

				var dlg = new MultiColumnDropDown(fgrdParts, e.Row, e.Col, arObj);
				dlg.ShowDialog();

				// The dialog's index counts the header row, so subtracting 1 gives the zero-based
				// data index. For example, picking the first data row stores 0.
				clsParts.ListSelectNo = dlg.iSelectIndex - 1;
			}

		}
		//------------------------------------------------------------------------------
		// 機　　能：行削除前
		// 引　　数：なし
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void fgrdParts_BeforeDeleteRow(object sender, RowColEventArgs e)
		{
			//クリアする
			e.Cancel = true;
			// Deleting a row only clears its print-data cell, and the row itself stays in the
			// grid.
			fgrdParts[e.Row, 3] = "";
		}

		private void btnFeed_Click(object sender, EventArgs e)
		{
			// Feeds with a partial cut (1). BatchCut is set to 1 on the shared page settings and
			// keeps that value after the feed.
			var clsPrint = new clsPrintMain(arPartsPrint, classPageSetting, 0, 1, 0f, 0f);
			classPageSetting.Printer_Com_Rcl.BatchCut = 1;    //1:切り替え時カットモード
			int iCutType = 1; //1:パーシャルカット
			clsPrint.PrintFeed(iCutType);
		}

		private void frmPrint_KeyDown(object sender, KeyEventArgs e)
		{
			// Holding Shift while printing is enabled shows the maintenance buttons. For a Windows
			// printer the job count is read first. Releasing any key disables them again.
			if (e.Shift && cmdPrint.Enabled) {
				if (classPageSetting.PrinterType == enPrinterType.Windows) {
					clsRetPrinterData retData;
					retData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
					lblJobCnt.Text = retData.JobCnt.ToString();
				}

				ShiftBtnVisible(true);
			}
		}

		private void frmPrint_KeyUp(object sender, KeyEventArgs e)
		{
			ShiftBtnVisible(false);
		}
		//------------------------------------------------------------------------------
		// 機　　能：シフトキーでのボタン表示　非表示
		// 引　　数：bData(True:押されている False:押されていない)
		// 戻 り 値：なし
		//------------------------------------------------------------------------------
		private void ShiftBtnVisible(bool bData)
		{
			// Only Windows printers, and Com_Ishida printers selected as Command type, have these
			// buttons toggled. The job controls further need a printer name without a double
			// backslash.
			if (classPageSetting.PrinterType == enPrinterType.Windows || (classPageSetting.SelectPriType == enSelectPriType.Command && classPageSetting.PrinterType == enPrinterType.Com_Ishida)) {
				this.btnFeed.Enabled = bData;
				this.btnTestPrint.Enabled = bData;
				btnSokutei.Enabled = bData;
				this.btnGetPriInf.Enabled = bData;
				if (this.lblUsePrinter.Text.IndexOf(@"\\") < 0) {
					btnDelJob.Enabled = bData;
					lblJobCnt_01.Enabled = bData;
					lblJobCnt.Enabled = bData;
				}
			}
		}
	}
}
