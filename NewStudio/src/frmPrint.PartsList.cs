/*
 * Event handlers of the print form for printer queries, the parts grid, the date override,
 * data-source loading, the offset preview and the simultaneous-print line count. Grid rows reach
 * the parts in arPartsPrint through the row's "PartsNo" column, and hidden rows carry SortNo
 * 99999. Edits to a visible part refresh the link parts and write their new DefaultData back to
 * the hidden rows. Printer queries go through classPageSetting, either as raw commands for RCL
 * printers or through the clsTrAPI2/clsTrAPI status calls for the others.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace New_Studio
{
	internal partial class frmPrint : Form
	{
		#region "変数定義"
		//印刷ECLの印刷数カウント用デリゲート
		public delegate void PriCntDelegate(int iPriCnt);
		#endregion ""

		#region "印刷ボタン押下"
		/// <summary>
		/// RCL printers get DC4, then an "INFO S" query whose reply is shown in frmRclPriInf. Other
		/// printers are refused while jobs are queued or a USB port is not connected. Otherwise the
		/// feed length (command 1) and ROM version (command 2) are read and shown together.
		/// </summary>
		private void btnGetPriInf_Click(object sender, EventArgs e)
		{
			//Status取得ボタン押下
			int iRet;
			string sStr;
			string sRet;
			frmRclPriInf frmPriInf = null;

			if (classPageSetting.PrinterType == enPrinterType.RCL) {
				iRet = classPageSetting.SendCommand.SendText(clsTools.TextToCtrl("@<DC4>"));
				if (iRet < 0) {
					return;
				}
				System.Threading.Thread.Sleep(500);

				sRet = classPageSetting.SendCommand.GetPrinterData("INFO S\r\n", false);
				// Line breaks become commas, then ",\n" and the "OFF ," and "ON  ," markers are
				// removed. An empty result is reported as a failure.
				sStr = sRet.Replace("\r\n", ",").Replace("\n\r", ",").Replace(",\n", "").Replace("OFF ,", "").Replace("ON  ,", "");

				if (sStr != "") {
					frmPriInf = new frmRclPriInf(sStr, classPageSetting);
					frmPriInf.ShowDialog();
				} else {
					//プリンタ情報の取得に失敗
					MyMsgBox(strMessage[20], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return;
			}

			clsRetPrinterData retPrinterData;
			bool bOffline = false;
			int iFeedLength = 0;
			string strVer = "";
			string strMsg;

			retPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
			if (retPrinterData.JobCnt > 0) {
				//印刷ジョブが残っている
				MyMsgBox(strMessage[53], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (classPageSetting.PortName.IndexOf("USB") > -1) {
				//USB接続の確認
				bool bConnect = clsUsb.UsbConnectChk(classPageSetting.PortName);
				if (!bConnect) {
					MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}

			// The form stays disabled while the status calls wait, and it is enabled again at the
			// end of the method.
			this.Enabled = false;
			iRet = SFStatusChk(0);
			if (iRet == 0) {
				clsTrAPI2 trApi2 = new clsTrAPI2(classPageSetting.PrinterName);
				// When clsTrAPI2 reports -10, the same two queries are sent through clsTrAPI
				// instead.
				if (trApi2.iSFFncRet == -10) {
					clsTrAPI trApi = new clsTrAPI(classPageSetting.PrinterName);

					//送り長さの取得
					trApi.SendSFApCommand(classPageSetting, 1);
					// Once the printer goes offline, later results are ignored, even if a query
					// returns 0.
					if (WaitSFStatus(() => trApi.bGetStatus)) {
						bOffline = true;
					}
					if (trApi.iSFRet == 0 && !bOffline) {
						iFeedLength = trApi.iRetFeedLength;
					}

					//ROMバージョンの取得
					trApi.SendSFApCommand(classPageSetting, 2);
					if (WaitSFStatus(() => trApi.bGetStatus)) {
						bOffline = true;
					}
					if (trApi.iSFRet == 0 && !bOffline) {
						strVer = trApi.iRetVer.ToString("X3");
						// The feed length is divided by 1000 for display, so 12500 is shown as
						// "12.5 m". It is shown only when the version query succeeds, and it reads
						// 0 if the feed query failed.
						strMsg = strMessage[55] + (iFeedLength / 1000f).ToString() + " m\r\n";
						// The version is shown in hex with a dot before the last two digits, so
						// 0x0123 gives "123" and is shown as "1.23"; three digits at least, so
						// 0x05 is shown as "0.05".
						strMsg = strMsg + "ROM Ver. " + strVer.Insert(strVer.Length - 2, ".");
						MyMsgBox(strMsg, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					trApi.ReleaseTric();
					trApi.Dispose();
				} else {
					//送り長さの取得
					trApi2.SendSFApCommand(classPageSetting, 1);
					if (WaitSFStatus(() => trApi2.bGetStatus)) {
						bOffline = true;
					}
					if (trApi2.iSFRet == 0 && !bOffline) {
						iFeedLength = trApi2.iRetFeedLength;
					}

					//ROMバージョンの取得
					trApi2.SendSFApCommand(classPageSetting, 2);
					if (WaitSFStatus(() => trApi2.bGetStatus)) {
						bOffline = true;
					}
					if (trApi2.iSFRet == 0 && !bOffline) {
						strVer = trApi2.iRetVer.ToString("X3");
						strMsg = strMessage[55] + (iFeedLength / 1000f).ToString() + " m\r\n";
						strMsg = strMsg + "ROM Ver. " + strVer.Insert(strVer.Length - 2, ".");
						MyMsgBox(strMsg, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					trApi2.ReleaseTric();
					trApi2.Dispose();
				}
			}
			this.Enabled = true;
		}

		//ステータス受信を待つ(プリンタがオフラインになった場合はtrue)
		private bool WaitSFStatus(Func<bool> getStatus)
		{
			// Keeps the UI responsive with DoEvents until the status arrives or bCancel is set.
			// Each pass checks whether the printer is offline, shows a message and returns true if
			// so. A cancel returns false, the same as a received status.
			while (!getStatus() && !bCancel) {
				Application.DoEvents();
				clsRetPrinterData retPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
				if (retPrinterData.Offline) {
					MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
			}
			return false;
		}

        private void btnBackFeed_Click(object sender, EventArgs e)
		{
			//逆送りボタン
			if (classPageSetting.PrinterType == enPrinterType.RCL) {
				// RCL back feed takes the label pitch, while other printers take no argument.
				classPageSetting.SendCommand.SendBackFeed(classPageSetting.LblPitch);
			} else {
				classPageSetting.SendCommand.SendBackFeedSL();
			}
		}
		#endregion
		
		#region "部品リスト"
		//★複数行部品の改行入力処理追加
		private void fgrdParts_KeyDownEdit(object sender, C1.Win.C1FlexGrid.KeyEditEventArgs e)
		{
			clsParts_Base partsbase = default(clsParts_Base);
			// Enter on a Multi row inserts CR LF into the editor text instead of ending the edit.
			// Other input types keep Enter's default.
			if ((e.KeyCode == Keys.Return)) {
				int PartsBaseNo = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
				partsbase = (clsParts_Base)arPartsPrint[PartsBaseNo];
				if (partsbase.InputType == enInputType.Multi) {
					e.Handled = true;
					System.Windows.Forms.TextBox editTb = (System.Windows.Forms.TextBox)this.fgrdParts.Editor;
					editTb.SelectedText = "\r\n";
				}
			}
		}

		private bool ChkDispLinkParts()
		{
			// Row 0 is the grid header, so the loops below run from row 1 to the last row.
			int intRow = this.fgrdParts.Rows.Count - 1;

			// Every part's print data is reset to its default before the scan, whatever the
			// result.
			clsPartsListFunc.SetAllPrintDataDefault(arPartsPrint);

			clsParts_Base clsPartsBase = null;
			for (int i = 1; i <= intRow; i++) {
				int intVisible = clsTools.Parse_int(fgrdParts.GetDataDisplay(i, "SortNo"));
				if (intVisible == 99999) {
					//非表示部品
					int intPartsIndex = clsTools.Parse_int(fgrdParts.GetDataDisplay(i, "PartsNo"));
					clsPartsBase = (clsParts_Base)arPartsPrint[intPartsIndex];
					// Returns true at the first hidden row whose part has Link input.
					if (clsPartsBase.InputType == enInputType.Link) {
						return true;
					}
				}
			}

			return false;
		}

		private void SetTable_Link()
		{
			//連動部品で使用するデータを再セットする
			int intRow = this.fgrdParts.Rows.Count - 1;

			clsParts_Base clsPartsBase;
			for (int i = 1; i <= intRow; i++) {
				int intVisible = clsTools.Parse_int(fgrdParts.GetDataDisplay(i, "SortNo"));
				if (intVisible == 99999) {
					//非表示部品
					int intPartsIndex = clsTools.Parse_int(fgrdParts.GetDataDisplay(i, "PartsNo"));
					clsPartsBase = (clsParts_Base)arPartsPrint[intPartsIndex];
					if (clsPartsBase.InputType == enInputType.Link) {
						// Copies each hidden Link part's DefaultData, as recomputed by
						// SetAllLinkData, back into its grid cell.
						fgrdParts.SetData(i, "PrintData", clsPartsBase.DefaultData);
					}
				}
			}
		}

		private void fgrdParts_AfterEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			bool boolRet = ChkDispLinkParts();
			// Runs only when hidden link parts exist and a data row was edited. When chkDataChg is
			// false the data are checked first, and a negative result stops the update.
			if (boolRet & e.Row > 0) {
				boolRet = chkDataChg();
				if (!boolRet) {
					int iRet = ChkPartsData(false);
					if (iRet < 0) {
						return;
					}
				}

				int intRow = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
				clsParts_Base clsPartsBase = (clsParts_Base)arPartsPrint[intRow];
				if (clsPartsBase.PartsType == enPartsType.Link || clsPartsBase.LinkSrc) {
					//非表示の連動部品または
					//ソースが部品式の連動部品
					if (clsPartsBase.InputType == enInputType.List) {
						string strData = fgrdParts.GetDataDisplay(e.Row, "PrintData");
						int iChrPos = strData.IndexOf("  [Comment :");
						// Only a suffix after position 0 is cut, so "ABC  [Comment : x]" gives
						// "ABC". A List value with no suffix is kept whole.
						if (iChrPos > 0) {
							clsPartsBase.DefaultData = clsTools.Left(strData, iChrPos);
						} else {
							clsPartsBase.DefaultData = strData;
						}
					} else if (clsPartsBase.InputType == enInputType.Database) {
						string strData = fgrdParts.GetDataDisplay(e.Row, "PrintData");
						int iChrPos = strData.IndexOf("  [No. :");
						// A Database value without the "  [No. :" suffix leaves an empty default.
						if (iChrPos > 0) {
							clsPartsBase.DefaultData = clsTools.Left(strData, iChrPos);
						} else {
							clsPartsBase.DefaultData = "";
						}
					} else {
						clsPartsBase.DefaultData = fgrdParts.GetDataDisplay(e.Row, "PrintData");
					}
					// Link values are recomputed from the new default before the hidden rows are
					// refreshed.
					clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
					SetTable_Link();
				}
			}
		}
		#endregion

		private void dateTimePic_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// The override applies only while the checkbox is both checked and visible. SetAllDate
			// then recomputes the dates and SetTable redraws the grid.
			if (chkDateTime.Checked & chkDateTime.Visible) {
				clsDate.bUsePrintDateTime = true;
				clsDate.dtPrintData = dateTimePic.Value;
			} else {
				clsDate.bUsePrintDateTime = false;
			}

			clsPartsListFunc.SetAllDate(arPartsPrint, false);
			SetTable(arPartsPrint);
		}

		private void chkDateTime_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// The date group box is shown only while the checkbox is checked.
			gbDateTime.Visible = chkDateTime.Checked;

			if (chkDateTime.Checked & chkDateTime.Visible) {
				clsDate.bUsePrintDateTime = true;
				clsDate.dtPrintData = dateTimePic.Value;
			} else {
				clsDate.bUsePrintDateTime = false;
			}

			clsPartsListFunc.SetAllDate(arPartsPrint, false);
			SetTable(arPartsPrint);

		}

		/// <summary>
		/// Fills arData with "lineNo\nvalue" entries for the part's data source. CSV rows are
		/// numbered from 0 and OLE DB rows from 1. Any exception gives false, and arData may
		/// already be partly filled when that happens. The CSV file or the connection is closed
		/// either way.
		/// </summary>
		private bool DatabaseSet(clsParts_Base PartsBase, System.Collections.ArrayList arData)
		{
			Microsoft.VisualBasic.FileIO.TextFieldParser tfp = null;
			System.Data.OleDb.OleDbConnection cnCsv = null;
			try {
				if (PartsBase.DatabaseType == 0) {
					//データベース：CSV
					int iLine = 0;
					if (PartsBase.UseDBScript) {
						//【スクリプトを適用して指定行のデータを取得】
						string strData = "";

						//CSVファイル
						int iEnd = clsTools.GetCSVLineCnt(PartsBase.DatabasePath, PartsBase.DBCsvKugiri);
						// With a header, the script line index is shifted by one and one entry
						// fewer is made, but the entry numbers still start at 0.
						if (PartsBase.DatabaseCsvHeader) {
							//１行目をヘッダーとする場合
							iLine = 1;
						}
						for (int i = 0; i < iEnd - iLine; i++) {
							strData = clsScript.GetScriptStr(PartsBase.DBScriptStr, PartsBase.DatabasePath, i + iLine, PartsBase.DBCsvKugiri);
							arData.Add(i + "\n" + strData);
						}
					} else {
						//フィールド(指定なしの場合は第一フィールドを設定)
						int iField = 0;
						int iLineNo = 0;
						System.Text.Encoding enc = clsTextEncode.GetEncodeing(PartsBase.DatabasePath);
						if (enc == null) {
							enc = System.Text.Encoding.Default;
						}
						//CSVファイル
						tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(PartsBase.DatabasePath, enc);
						tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
						// A DBCsvKugiri of 0 splits on commas, and any other value splits on tabs.
						if (PartsBase.DBCsvKugiri == 0) {
							tfp.SetDelimiters(",");
						} else {
							tfp.SetDelimiters(new string[] { "\t" });
						}
						tfp.TrimWhiteSpace = false;
						// The first row is matched against header names, or against "Field n"
						// labels when there is no header. If nothing matches, field 0 is used.
						string[] currentRow = tfp.ReadFields();
						for (int i = 0; i < currentRow.Length; i++) {
							if (PartsBase.DatabaseCsvHeader && currentRow[i] == PartsBase.DatabaseField || !PartsBase.DatabaseCsvHeader && "Field "+i == PartsBase.DatabaseField) {
								iField = i;
								break;
							}
						}
						// Without a header the first row is data, so it is added here before the
						// loop reads the rest.
						if (!PartsBase.DatabaseCsvHeader) {
							//ヘッダーが無い場合
							arData.Add(iLineNo + "\n" + currentRow[iField]);
							iLineNo += 1;
						}
						while (!tfp.EndOfData) {
							currentRow = tfp.ReadFields();
							arData.Add(iLineNo + "\n" + currentRow[iField]);
							iLineNo += 1;
						}

					}
				} else {
					//データベース
					int intLineNo = 1;
					cnCsv = new System.Data.OleDb.OleDbConnection();
					System.Data.OleDb.OleDbCommand cmdCsv = new System.Data.OleDb.OleDbCommand();
					// ".mdb" files open with Jet 4.0 and all other extensions with ACE 12.0.
					if (System.IO.Path.GetExtension(PartsBase.DatabasePath).ToLower() == ".mdb") {
						cnCsv.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + PartsBase.DatabasePath + ";";
					} else {
						cnCsv.ConnectionString = "Provider = Microsoft.Ace.OLEDB.12.0;Data Source=" + PartsBase.DatabasePath + ";";
					}
					try {
						cnCsv.Open();
					} catch (Exception e) {
						// A failed open is shown to the user; failures after this point return
						// false without a message.
						MessageBox.Show(e.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;
					}
					// Closing brackets are doubled so the table name stays inside the brackets.
					string strTable = (PartsBase.DatabaseTable ?? "").Replace("]", "]]");
					cmdCsv = new System.Data.OleDb.OleDbCommand("SELECT * FROM [" + strTable + "]", cnCsv);
					System.Data.OleDb.OleDbDataReader dtrCsv = cmdCsv.ExecuteReader();
					while (dtrCsv.Read()) {
						//データベースから論理印刷に必要なもの(行、データ)を取得
						arData.Add(intLineNo + "\n" + dtrCsv[PartsBase.DatabaseField].ToString());
						intLineNo += 1;
					}
					cnCsv.Close();
				}
			} catch {
				return false;
			} finally {
				if (tfp != null) {
					tfp.Close();
				}
				if (cnCsv != null) {
					cnCsv.Close();
				}
			}

			return true;
		}

		private void picPreview_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			float x = 0;
			float y = 0;

			string strA = "A";

			Graphics g = e.Graphics;

			// Com_Ishida and RCL printers with Reversal on use the offsets as entered. In every
			// other case the offsets are negated, shifted by 25 and 30 when not reversed, and the
			// drawing is turned 180 degrees. For example, X=5, Y=10 not reversed translates by
			// (20, 20) and then rotates.
			if (classPageSetting.PrinterType == enPrinterType.Com_Ishida | classPageSetting.PrinterType == enPrinterType.RCL) {
				if ((classPageSetting.Reversal == true)) {
					x = clsTools.Parse_float(cmbStartX.Text);
					y = clsTools.Parse_float(cmbStartY.Text);
				} else {
					x = clsTools.Parse_float(cmbStartX.Text) * -1;
					y = clsTools.Parse_float(cmbStartY.Text) * -1;
					if ((classPageSetting.Reversal == false)) {
						x = x + 25;
						y = y + 30;
					}
				}
			} else {
				x = clsTools.Parse_float(cmbStartX.Text) * -1;
				y = clsTools.Parse_float(cmbStartY.Text) * -1;

				if ((classPageSetting.Reversal == false)) {
					x = x + 25;
					y = y + 30;
				}
			}

			g.TranslateTransform(x, y);

			if ((classPageSetting.Reversal == false)) {
				//180度回転
				g.RotateTransform(180);
			}
			Font fontA = new Font("Arial", 20);
			g.DrawString(strA, fontA, Brushes.Black, 0, 0);
			fontA.Dispose();
		}

		private void cmbStartY_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Redraws the preview with the new offset.
			this.picPreview.Refresh();
		}

		private void cmbStartX_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Redraws the preview with the new offset.
			this.picPreview.Refresh();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			string strPortName = @"\\?\USB#Vid_0000&Pid_ffff#7&d1f0d63&0&1#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}";
			//GENERIC_READ | GENERIC_WRITE, OPEN_EXISTING
			IntPtr fh = cls_WinAPI.CreateFile(strPortName, 0xC0000000, 0, 0, 3, 0, 0);

			OpenFileDialog f = new OpenFileDialog();
			f.DefaultExt = "txt";
			f.ShowDialog();

			if (f.FileName != "")
			{
				// The stream does not own the handle, so closing it leaves the handle open.
				// CloseHandle releases it afterwards, whether or not a file was chosen.
				FileStream fs = new FileStream(fh, System.IO.FileAccess.ReadWrite, false);
				StreamWriter sw = new StreamWriter(fs);
				string PriOrageData = System.IO.File.ReadAllText(f.FileName);
				sw.Write(PriOrageData);

				sw.Close();
				fs.Close();
			}

			cls_WinAPI.CloseHandle(fh);
		}
		
		private void nudDBLine_ValueChanged(object sender, EventArgs e)
		{
			SetDBLine();
		}

		private void SetDBLine()
		{
			//同時印刷リストの表示行数を印刷部品すべてに設定する
			clsPartsListFunc.SetAllDBLine(arPartsPrint, (int)nudDBLine.Value);
			clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
			SetTable(arPartsPrint);
			if (nudDBLine.Value + 1 <= nudDBLine.Maximum) {
				clsPartsListFunc.SetAllDBLine(arPartsPrint, (int)nudDBLine.Value + 1);
			}
			bSetDBLineFlg = false;
		}

		private void fgrdParts_Click(object sender, EventArgs e)
		{

		}

		private void lblDBLine_Click(object sender, EventArgs e)
		{

		}

		private void frmPrint_Fill_Panel_Paint(object sender, PaintEventArgs e)
		{

		}

		private void chkDBLine_CheckedChanged(object sender, EventArgs e)
		{
			//同時印刷リストの表示行数を0で固定する
			if (chkDBLine.Checked) {
				udPrintCnt.Enabled = false;
				nudDBLine.Enabled = false;
				nudDBLine.Value = 0;
				udPrintCnt.Value = nudDBLine.Maximum;
			} else {
				udPrintCnt.Enabled = true;
				nudDBLine.Enabled = true;
			}
		}

		private void nudDBLine_VisibleChanged(object sender, EventArgs e)
		{
		}
    }

}
