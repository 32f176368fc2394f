/*
 * Event handlers and helpers for the page-setting form's port, status-check and SF controls.
 * Checkboxes ask for confirmation before they are unchecked, and paired option buttons are guarded
 * by iLocalUsbFlg and iLocalPrintFlg. Serial combo boxes write their values into the selected
 * lstPrinter row. btnSokutei_Click checks the port, the print queue and the USB link, then calls
 * SFStatusChk. It sends an SF command through clsTrAPI2, or through clsTrAPI when clsTrAPI2
 * reports -10, polls until a status arrives or the printer goes offline, and saves the returned
 * values into classMyPage. SetRclFuncSetting hides every Rcl control, then shows and labels a
 * subset chosen by printer code.
 */
using System;
using System.Windows.Forms;

namespace New_Studio
{
	internal partial class frmPageSetting : Form
	{
		/// <summary>
		/// Only unchecking prompts. On Cancel the box is re-checked, and because that re-entry sees
		/// Checked true it does not prompt again.
		/// </summary>
		private void chkSLUseStatusChk_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkSLUseStatusChk.Checked && MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				chkSLUseStatusChk.Checked = true;
			}
		}

		private void btnDelJob_Click(object sender, EventArgs e)
		{
			// After deleting the printer's jobs, the view is rebuilt with whichever printer type
			// option is selected: options 1–3 map to 0–2, and anything else maps to 3.
			clsPrinter_Win.DeleteJob(sNowPrinterName);
			int iSetType = 0;
			if (optPriType_1.Checked)
			{
				iSetType = 0;
			}
			else if (optPriType_2.Checked)
			{
				iSetType = 1;
			}
			else if (optPriType_3.Checked)
			{
				iSetType = 2;
			}
			else
			{
				iSetType = 3;
			}
			SetPrinterView(iSetType, sNowPrinterName);
		}

		private void chkSLPriEnd_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkSLPriEnd.Checked && MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				chkSLPriEnd.Checked = true;
			}
		}

		private void chkSFPriEnd_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkSFPriEnd.Checked && MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				chkSFPriEnd.Checked = true;
			}
		}

		/// <summary>
		/// iLocalUsbFlg records which USB option was accepted; 0 pairs with optUSB_01. The prompt
		/// runs only when optUSB_01 loses its check while it is the accepted choice. Cancel
		/// restores it, and accepting records 1.
		/// </summary>
		private void optUSB_01_CheckedChanged(object sender, EventArgs e)
		{
			// The flag test also stops a re-check from prompting twice: if restoring optUSB_01
			// unchecks optUSB_02, that handler sees flag 0 and does nothing.
			if (!optUSB_01.Checked && iLocalUsbFlg == 0)
			{
				if (MessageBox.Show(this, strMessage[16], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					optUSB_01.Checked = true;
					iLocalUsbFlg = 0;
				}
				else
				{
					iLocalUsbFlg = 1;
				}
			}
		}

		/// <summary>
		/// Mirror of optUSB_01_CheckedChanged: here a flag of 1 means optUSB_02 was the accepted
		/// choice, and accepting the change sets it back to 0.
		/// </summary>
		private void optUSB_02_CheckedChanged(object sender, EventArgs e)
		{
			if (!optUSB_02.Checked && iLocalUsbFlg == 1)
			{
				if (MessageBox.Show(this, strMessage[16], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					optUSB_02.Checked = true;
					iLocalUsbFlg = 1;
				}
				else
				{
					iLocalUsbFlg = 0;
				}
			}
		}

		/// <summary>
		/// Copies the choice into column 4 of the selected lstPrinter row, so a row must be
		/// selected when this fires. Columns 5–8 are filled the same way by the handlers below.
		/// </summary>
		private void cmbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
		{
			lstPrinter.SelectedItems[0].SubItems[4].Text = cmbBaudrate.Text;
		}

		private void cmbDataBits_SelectedIndexChanged(object sender, EventArgs e)
		{
			lstPrinter.SelectedItems[0].SubItems[5].Text = cmbDataBits.Text;
		}

		private void cmbStopBits_SelectedIndexChanged(object sender, EventArgs e)
		{
			lstPrinter.SelectedItems[0].SubItems[6].Text = cmbStopBits.Text;
		}

		private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Parity and flow control store the combo's index as text, unlike baud rate, data bits
			// and stop bits, which store the shown text.
			lstPrinter.SelectedItems[0].SubItems[7].Text = cmbParity.SelectedIndex.ToString();
		}

		private void cmbFlowCtrl_SelectedIndexChanged(object sender, EventArgs e)
		{
			lstPrinter.SelectedItems[0].SubItems[8].Text = cmbFlowCtrl.SelectedIndex.ToString();
		}

		/// <summary>
		/// iLocalPrintFlg pairs 1 with optLocalPrint_01, the reverse of the USB pair. Accepting the
		/// switch away from it sets 0, hides the two SF group boxes, shows grpFormSize and rechecks
		/// the pitch.
		/// </summary>
		private void optLocalPrint_01_CheckedChanged(object sender, EventArgs e)
		{
			if (!optLocalPrint_01.Checked && iLocalPrintFlg == 1)
			{
				if (MessageBox.Show(this, strMessage[16], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					optLocalPrint_01.Checked = true;
					iLocalPrintFlg = 1;
				}
				else
				{
					iLocalPrintFlg = 0;
					gbSFPaperSetting.Visible = false;
					gbSFApSetteing.Visible = false;
					grpFormSize.Visible = true;
					ChklblPitch();
				}
			}
		}

		/// <summary>
		/// Leaving optLocalPrint_02 while the flag is 0 prompts. Accepting sets 1, shows both SF
		/// group boxes, hides grpFormSize and calls ChklblPitch again.
		/// </summary>
		private void optLocalPrint_02_CheckedChanged(object sender, EventArgs e)
		{
			if (!optLocalPrint_02.Checked && iLocalPrintFlg == 0)
			{
				if (MessageBox.Show(this, strMessage[16], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					optLocalPrint_02.Checked = true;
					iLocalPrintFlg = 0;
				}
				else
				{
					iLocalPrintFlg = 1;
					gbSFPaperSetting.Visible = true;
					gbSFApSetteing.Visible = true;
					grpFormSize.Visible = false;
					ChklblPitch();
				}
			}
		}

		/// <summary>
		/// Mirrors the scroll bar value into its label so the user sees the number; sbSFEnergy does
		/// the same below.
		/// </summary>
		private void sbSFSpeed_Scroll(object sender, ScrollEventArgs e)
		{
			lblSFSpeed.Text = sbSFSpeed.Value.ToString();
		}

		private void sbSFEnergy_Scroll(object sender, ScrollEventArgs e)
		{
			lblSFEnergy.Text = sbSFEnergy.Value.ToString();
		}

		private void chkSFTOff_CheckedChanged(object sender, EventArgs e)
		{
			gbSFTOff.Visible = chkSFTOff.Checked;
		}

		/// <summary>
		/// Like the other status-check boxes, but it also ties gbSFStatusPause to the final checked
		/// state. Clearing chkSendPause keeps pause-on-send from staying on once status checking is
		/// off.
		/// </summary>
		private void chkSFUseStatusChk_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkSFUseStatusChk.Checked && MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				chkSFUseStatusChk.Checked = true;
			}
			gbSFStatusPause.Visible = chkSFUseStatusChk.Checked;
			if (!chkSFUseStatusChk.Checked)
			{
				chkSendPause.Checked = false;
			}
		}

		/// <summary>
		/// Several guards run in turn before anything is sent: a FILE port, any queued job, a USB
		/// port that UsbConnectChk rejects, or a nonzero SFStatusChk result each end the click.
		/// </summary>
		private void btnSokutei_Click(object sender, EventArgs e)
		{
			bool bOffline = false;
			if (lstPrinter.SelectedItems[0].SubItems[1].Text.IndexOf("FILE") > -1)
			{
				MessageBox.Show(this, strMessage[31], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// JobCnt must be zero, so the command does not mix with jobs already queued for this
			// printer.
			clsRetPrinterData printerInf = clsPrinter_Win.GetPrinterInf(lblPrinter_Page.Text);
			if (printerInf.JobCnt > 0)
			{
				MessageBox.Show(this, strMessage[32], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (lstPrinter.SelectedItems[0].SubItems[1].Text.IndexOf("USB") > -1)
			{
				if (!clsUsb.UsbConnectChk(lstPrinter.SelectedItems[0].SubItems[1].Text))
				{
					MessageBox.Show(this, "USB" + strMessage[5], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// The command is built from a temporary clsPageSetting filled from the form's
			// controls, with SFSpeed fixed at 1. Column 3 of the selected row supplies the DPI.
			clsPageSetting printSet_tmp = new clsPageSetting(false);
			if (SFStatusChk() == 0)
			{
				printSet_tmp.Printer_Win.SFPHansoMode = cmbSFPHanso.SelectedIndex;
				printSet_tmp.Printer_Win.SFPSensorType = cmbSFSensor.SelectedIndex;
				printSet_tmp.Printer_Win.SFSpeed = 1;
				printSet_tmp.LblPitch = clsTools.IPComv_ScrF((int)nudLabelPitch.Value);
				ListViewItem listViewItem = lstPrinter.SelectedItems[0];
				printSet_tmp.PrinterDPI = clsTools.Parse_int(listViewItem.SubItems[3].Text);
				// UnitCode 0 converts the height and pitch with MPComv_ScrF; any other code uses
				// IPComv_ScrF.
				if (clsOption.UnitCode == 0)
				{
					printSet_tmp.LblHeight = clsTools.MPComv_ScrF((float)numLblHeight.Value);
					printSet_tmp.LblPitch = clsTools.MPComv_ScrF((float)nudLabelPitch.Value);
				}
				else
				{
					printSet_tmp.LblHeight = clsTools.IPComv_ScrF((float)numLblHeight.Value);
					printSet_tmp.LblPitch = clsTools.IPComv_ScrF((float)nudLabelPitch.Value);
				}
				Enabled = false;
				clsTrAPI2 myTrAPI2 = new clsTrAPI2(lblPrinter_Page.Text);
				switch (myTrAPI2.iSFFncRet)
				{
				default:
				{
					myTrAPI2.SendSFApCommand(printSet_tmp, 0);
					// Polls until the API object reports a status. Each pass re-reads the printer
					// state, and going offline shows a message and leaves the loop with bOffline
					// set, which skips saving.
					while (!myTrAPI2.bGetStatus)
					{
						Application.DoEvents();
						printerInf = clsPrinter_Win.GetPrinterInf(lblPrinter_Page.Text);
						if (printerInf.Offline)
						{
							MessageBox.Show(this, strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							bOffline = true;
							break;
						}
					}
					// Results are used only when iSFRet is 0 and the printer stayed online. The
					// pitch is converted back with the row's DPI and passed through MinLimit with
					// a 0.1 bound, and only when chkSFSokuteiUpdate is checked.
					if (myTrAPI2.iSFRet == 0 && !bOffline)
					{
						if (chkSFSokuteiUpdate.Checked)
						{
							if (clsOption.UnitCode == 0)
							{
								nudLabelPitch.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_PF(myTrAPI2.iRetlblPitch, printSet_tmp.PrinterDPI), 0.1f);
							}
							else
							{
								nudLabelPitch.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_PF(myTrAPI2.iRetlblPitch, printSet_tmp.PrinterDPI), 0.1f);
							}
						}
						// The returned thresholds go into classMyPage, the form's own page, not
						// the temporary settings, and are written to its current file path by
						// SokuteiSave.
						classMyPage.Printer_Win.SFvth = myTrAPI2.iRetVth;
						classMyPage.Printer_Win.SFvtl = myTrAPI2.iRetVtl;
						clsFile.SokuteiSave(classMyPage.NowFilePath, classMyPage);
					}
					// ReleaseTric and Dispose run whether or not the result was used, including
					// after an offline break.
					myTrAPI2.ReleaseTric();
					myTrAPI2.Dispose();
					break;
				}
				// A -10 from clsTrAPI2 sends the same command, with the same polling and saving,
				// through clsTrAPI after disposing the clsTrAPI2 object.
				case -10:
				{
					myTrAPI2.Dispose();
					clsTrAPI myTrAPI = new clsTrAPI(lblPrinter_Page.Text);
					myTrAPI.SendSFApCommand(printSet_tmp, 0);
					while (!myTrAPI.bGetStatus)
					{
						Application.DoEvents();
						printerInf = clsPrinter_Win.GetPrinterInf(lblPrinter_Page.Text);
						if (printerInf.Offline)
						{
							MessageBox.Show(this, strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							bOffline = true;
							break;
						}
					}
					if (myTrAPI.iSFRet == 0 && !bOffline)
					{
						if (chkSFSokuteiUpdate.Checked)
						{
							if (clsOption.UnitCode == 0)
							{
								nudLabelPitch.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_PF(myTrAPI.iRetlblPitch, printSet_tmp.PrinterDPI), 0.1f);
							}
							else
							{
								nudLabelPitch.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_PF(myTrAPI.iRetlblPitch, printSet_tmp.PrinterDPI), 0.1f);
							}
						}
						classMyPage.Printer_Win.SFvth = myTrAPI.iRetVth;
						classMyPage.Printer_Win.SFvtl = myTrAPI.iRetVtl;
						clsFile.SokuteiSave(classMyPage.NowFilePath, classMyPage);
					}
					myTrAPI.ReleaseTric();
					myTrAPI.Dispose();
					break;
				}
				}
			}
			Enabled = true;
		}

		/// <summary>
		/// Index 0 hides the button and its update checkbox. Index 1 and every higher index show
		/// them, each with its own message.
		/// </summary>
		private void cmbSFPHanso_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbSFPHanso.SelectedIndex == 0)
			{
				lblSFHansoMsg.Text = strMessage[35];
				btnSokutei.Visible = false;
				chkSFSokuteiUpdate.Visible = false;
				return;
			}
			if (cmbSFPHanso.SelectedIndex == 1)
			{
				lblSFHansoMsg.Text = strMessage[33];
			}
			else
			{
				lblSFHansoMsg.Text = strMessage[34];
			}
			btnSokutei.Visible = true;
			chkSFSokuteiUpdate.Visible = true;
		}

		/// <summary>
		/// Returns the status code from the printer, or -1 if it went offline while polling;
		/// btnSokutei_Click proceeds only on 0. The API choice follows the same -10 rule as
		/// btnSokutei_Click.
		/// </summary>
		private int SFStatusChk()
		{
			int iRet = 0;
			clsTrAPI2 myTrAPI2 = new clsTrAPI2(lblPrinter_Page.Text);
			if (myTrAPI2.iSFFncRet == -10)
			{
				myTrAPI2.Dispose();
				clsTrAPI myTrAPI = new clsTrAPI(lblPrinter_Page.Text);
				myTrAPI.SFStatusChk();
				while (!myTrAPI.bGetStatus)
				{
					Application.DoEvents();
					clsRetPrinterData printerInf = clsPrinter_Win.GetPrinterInf(lblPrinter_Page.Text);
					if (printerInf.Offline)
					{
						MessageBox.Show(this, strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// On the offline path the object is disposed without ReleaseTric before
						// returning -1.
						myTrAPI.Dispose();
						return -1;
					}
				}
				iRet = myTrAPI.iSFRet;
				myTrAPI.ReleaseTric();
				myTrAPI.Dispose();
			}
			else
			{
				myTrAPI2.SFStatusChk();
				while (!myTrAPI2.bGetStatus)
				{
					Application.DoEvents();
					clsRetPrinterData printerInf = clsPrinter_Win.GetPrinterInf(lblPrinter_Page.Text);
					if (printerInf.Offline)
					{
						MessageBox.Show(this, strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						myTrAPI2.Dispose();
						return -1;
					}
				}
				iRet = myTrAPI2.iSFRet;
				myTrAPI2.ReleaseTric();
				myTrAPI2.Dispose();
			}
			// Listed codes each show a gMessage entry, for example -112 shows entry 95 with an
			// exclamation icon. Both -133 and -190 show entry 84. Code 1 shows entry 70. Any other
			// value, 0 included, returns with no message.
			switch (iRet)
			{
			case -101:
				MessageBox.Show(this, clsMessage.gMessage[71], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -102:
				MessageBox.Show(this, clsMessage.gMessage[72], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -103:
				MessageBox.Show(this, clsMessage.gMessage[73], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -104:
				MessageBox.Show(this, clsMessage.gMessage[74], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -105:
				MessageBox.Show(this, clsMessage.gMessage[75], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -106:
				MessageBox.Show(this, clsMessage.gMessage[76], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -107:
				MessageBox.Show(this, clsMessage.gMessage[77], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -108:
				MessageBox.Show(this, clsMessage.gMessage[78], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				break;
			case -109:
				MessageBox.Show(this, clsMessage.gMessage[79], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -111:
				MessageBox.Show(this, clsMessage.gMessage[80], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -112:
				MessageBox.Show(this, clsMessage.gMessage[95], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				break;
			case -113:
				MessageBox.Show(this, clsMessage.gMessage[81], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -114:
				MessageBox.Show(this, clsMessage.gMessage[82], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -116:
				MessageBox.Show(this, clsMessage.gMessage[83], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -133:
				MessageBox.Show(this, clsMessage.gMessage[84], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -141:
				MessageBox.Show(this, clsMessage.gMessage[85], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -172:
				MessageBox.Show(this, clsMessage.gMessage[86], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -173:
				MessageBox.Show(this, clsMessage.gMessage[87], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -174:
				MessageBox.Show(this, clsMessage.gMessage[88], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -175:
				MessageBox.Show(this, clsMessage.gMessage[89], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -179:
				MessageBox.Show(this, clsMessage.gMessage[90], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				break;
			case -185:
				MessageBox.Show(this, clsMessage.gMessage[91], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -187:
				MessageBox.Show(this, clsMessage.gMessage[92], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -190:
				MessageBox.Show(this, clsMessage.gMessage[84], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				break;
			case -229:
				MessageBox.Show(this, clsMessage.gMessage[93], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				break;
			case -280:
				MessageBox.Show(this, clsMessage.gMessage[94], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				break;
			case 1:
				MessageBox.Show(this, clsMessage.gMessage[70], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				break;
			}
			return iRet;
		}

		/// <summary>
		/// Every Rcl label, combo, scroll bar and value label is hidden first, so each call starts
		/// from a blank state and shows only what the printer code needs. Codes not listed, plus 8
		/// and 10, leave everything hidden.
		/// </summary>
		private void SetRclFuncSetting(int iNowPrinter)
		{
			lblRclFunc_01.Visible = false;
			cmbRclFunc_01.Visible = false;
			lblRclFunc_02.Visible = false;
			cmbRclFunc_02.Visible = false;
			lblRclFunc_03.Visible = false;
			cmbRclFunc_03.Visible = false;
			lblRclFunc_04.Visible = false;
			cmbRclFunc_04.Visible = false;
			lblRclFunc_05.Visible = false;
			cmbRclFunc_05.Visible = false;
			lblRclFunc_06.Visible = false;
			cmbRclFunc_06.Visible = false;
			lblRclFunc_07.Visible = false;
			cmbRclFunc_07.Visible = false;
			lblRclFunc_08.Visible = false;
			cmbRclFunc_08.Visible = false;
			lblRclFunc_09.Visible = false;
			cmbRclFunc_09.Visible = false;
			lblRclFunc_10.Visible = false;
			cmbRclFunc_10.Visible = false;
			lblRclFunc_11.Visible = false;
			cmbRclFunc_11.Visible = false;
			lblRclFunc_12.Visible = false;
			cmbRclFunc_12.Visible = false;
			lblRclFunc_13.Visible = false;
			cmbRclFunc_13.Visible = false;
			sbRcl_CutTop.Visible = false;
			lblRcl_CutTop.Visible = false;
			sbRcl_PriSpeed.Visible = false;
			lblRcl_PriSpeed.Visible = false;
			sbRcl_HanSpeed.Visible = false;
			lblRcl_HanSpeed.Visible = false;
			sbRcl_Noudo.Visible = false;
			lblRcl_Noudo.Visible = false;
			sbRcl_CutSpeed.Visible = false;
			lblRcl_CutSpeed.Visible = false;
			switch (iNowPrinter)
			{
			default:
				return;
			// These codes show label/combo pairs 1, 2, 4, 5, 6 and 8–12. Codes 3 and 11 add pairs
			// 3 and 7, giving 12 pairs; codes 4 and 12 add pair 13, giving 11. Each label gets a
			// "(n)" suffix.
			case 3:
			case 4:
			case 11:
			case 12:
				lblRcl_Top.Text = strMessage[36] + "(2)";
				lblRcl_Left.Text = strMessage[37];
				lblRclFunc_01.Text = strMessage[38] + "(0)";
				lblRclFunc_02.Text = strMessage[39] + "(1)";
				lblRclFunc_04.Text = strMessage[40] + "(4)";
				lblRclFunc_05.Text = strMessage[41] + "(5)";
				lblRclFunc_06.Text = strMessage[42] + "(6)";
				lblRclFunc_08.Text = strMessage[43] + "(8)";
				lblRclFunc_09.Text = strMessage[44] + "(9)";
				lblRclFunc_10.Text = strMessage[45] + "(10)";
				lblRclFunc_11.Text = strMessage[46] + "(11)";
				lblRclFunc_12.Text = strMessage[48] + "(12)";
				lblRclFunc_01.Visible = true;
				cmbRclFunc_01.Visible = true;
				lblRclFunc_02.Visible = true;
				cmbRclFunc_02.Visible = true;
				lblRclFunc_04.Visible = true;
				cmbRclFunc_04.Visible = true;
				lblRclFunc_05.Visible = true;
				cmbRclFunc_05.Visible = true;
				lblRclFunc_06.Visible = true;
				cmbRclFunc_06.Visible = true;
				lblRclFunc_08.Visible = true;
				cmbRclFunc_08.Visible = true;
				lblRclFunc_09.Visible = true;
				cmbRclFunc_09.Visible = true;
				lblRclFunc_10.Visible = true;
				cmbRclFunc_10.Visible = true;
				lblRclFunc_11.Visible = true;
				cmbRclFunc_11.Visible = true;
				lblRclFunc_12.Visible = true;
				cmbRclFunc_12.Visible = true;
				if (iNowPrinter == 3 || iNowPrinter == 11)
				{
					lblRclFunc_03.Visible = true;
					cmbRclFunc_03.Visible = true;
					lblRclFunc_07.Visible = true;
					cmbRclFunc_07.Visible = true;
					lblRclFunc_03.Text = strMessage[47] + "(3)";
					lblRclFunc_07.Text = strMessage[49] + "(7)";
					lblRclFunc_13.Text = "";
				}
				else
				{
					// Clearing the text of the hidden labels keeps an earlier printer's captions
					// from lingering.
					lblRclFunc_03.Text = "";
					lblRclFunc_07.Text = "";
					lblRclFunc_13.Text = strMessage[50] + "(13)";
					lblRclFunc_13.Visible = true;
					cmbRclFunc_13.Visible = true;
				}
				break;
			// Labels 1–5 show without their combo boxes, pairs 6 and 7 show with combos, and the
			// five scroll bars with their value labels appear. Labels 8–13 are blanked.
			case 5:
			case 6:
			case 7:
				lblRcl_Top.Text = strMessage[36];
				lblRcl_Left.Text = strMessage[37];
				lblRclFunc_01.Text = strMessage[51];
				lblRclFunc_02.Text = strMessage[52];
				lblRclFunc_03.Text = strMessage[53];
				lblRclFunc_04.Text = strMessage[54];
				lblRclFunc_05.Text = strMessage[55];
				lblRclFunc_06.Text = strMessage[39];
				lblRclFunc_07.Text = strMessage[42];
				lblRclFunc_08.Text = "";
				lblRclFunc_09.Text = "";
				lblRclFunc_10.Text = "";
				lblRclFunc_11.Text = "";
				lblRclFunc_12.Text = "";
				lblRclFunc_13.Text = "";
				lblRclFunc_01.Visible = true;
				lblRclFunc_02.Visible = true;
				lblRclFunc_03.Visible = true;
				lblRclFunc_04.Visible = true;
				lblRclFunc_05.Visible = true;
				lblRclFunc_06.Visible = true;
				cmbRclFunc_06.Visible = true;
				lblRclFunc_07.Visible = true;
				cmbRclFunc_07.Visible = true;
				sbRcl_CutTop.Visible = true;
				lblRcl_CutTop.Visible = true;
				sbRcl_PriSpeed.Visible = true;
				lblRcl_PriSpeed.Visible = true;
				sbRcl_HanSpeed.Visible = true;
				lblRcl_HanSpeed.Visible = true;
				sbRcl_Noudo.Visible = true;
				lblRcl_Noudo.Visible = true;
				sbRcl_CutSpeed.Visible = true;
				lblRcl_CutSpeed.Visible = true;
				break;
			case 8:
			case 10:
				break;
			// Code 9 shows pairs 1–12, each with a "(n)" suffix, and blanks label 13, which stays
			// hidden.
			case 9:
				lblRcl_Top.Text = strMessage[36] + "(4)";
				lblRcl_Left.Text = strMessage[37];
				lblRclFunc_01.Text = strMessage[52] + "(0)";
				lblRclFunc_02.Text = strMessage[58] + "(1)";
				lblRclFunc_03.Text = strMessage[40] + "(2)";
				lblRclFunc_04.Text = strMessage[56] + "(3)";
				lblRclFunc_05.Text = strMessage[41] + "(5)";
				lblRclFunc_06.Text = strMessage[39] + "(6)";
				lblRclFunc_07.Text = strMessage[57] + "(7)";
				lblRclFunc_08.Text = strMessage[42] + "(8)";
				lblRclFunc_09.Text = strMessage[43] + "(9)";
				lblRclFunc_10.Text = strMessage[44] + "(10)";
				lblRclFunc_11.Text = strMessage[50] + "(11)";
				lblRclFunc_12.Text = strMessage[48] + "(12)";
				lblRclFunc_13.Text = "";
				lblRclFunc_01.Visible = true;
				cmbRclFunc_01.Visible = true;
				lblRclFunc_02.Visible = true;
				cmbRclFunc_02.Visible = true;
				lblRclFunc_03.Visible = true;
				cmbRclFunc_03.Visible = true;
				lblRclFunc_04.Visible = true;
				cmbRclFunc_04.Visible = true;
				lblRclFunc_05.Visible = true;
				cmbRclFunc_05.Visible = true;
				lblRclFunc_06.Visible = true;
				cmbRclFunc_06.Visible = true;
				lblRclFunc_07.Visible = true;
				cmbRclFunc_07.Visible = true;
				lblRclFunc_08.Visible = true;
				cmbRclFunc_08.Visible = true;
				lblRclFunc_09.Visible = true;
				cmbRclFunc_09.Visible = true;
				lblRclFunc_10.Visible = true;
				cmbRclFunc_10.Visible = true;
				lblRclFunc_11.Visible = true;
				cmbRclFunc_11.Visible = true;
				lblRclFunc_12.Visible = true;
				cmbRclFunc_12.Visible = true;
				break;
			}
		}
	}
}
