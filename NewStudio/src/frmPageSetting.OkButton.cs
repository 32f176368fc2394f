/*
 * Handles the OK button of the page-setting dialog. While earlier tabs remain, the button acts as
 * a step-forward: it moves tab 0 to tab 1, tab 1 to tab 2, and tab 2 to tab 4, provided the target
 * tab is visible. On the final step it validates the cut count and label pitch, and may ask to
 * clear quick-button quantity settings. It then copies the dialog's controls into classMyPage,
 * mirrors part of it into clsOption, and calls clsFile.SettingFileSave. Afterwards it rebuilds the
 * per-port send settings for command printers, writes printer registry values, may send a cancel
 * command, and closes the form. Any validation failure or Cancel answer returns early and leaves
 * the dialog open with nothing saved.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using Microsoft.Win32;

namespace New_Studio
{
	/// <summary>
	/// frmPageSetting の概要の説明です。
	/// </summary>
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
		/// <summary>
		/// The page's fields are used as shared state here: sNowPrinterName, sNowDriverName,
		/// iNowPrinterSelect, iPageFlg, iBarReadTabNo and arMultiReaderSetting are read without
		/// being set.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			bool bRcl;
			// Holds whether the stored printer type was Windows on entry. It is captured before
			// PrinterType is reassigned from the option buttons further down, and is only read in
			// the final cancel-command check.
			bool bWinPri;
			int i, j, iOffset;
			ListViewItem x;
			string sPortName;
			clsSendCommand SendCommand;

      switch (classMyPage.PrinterType)
      {
        case enPrinterType.Windows:
          bWinPri = true;
          break;
        default:
          bWinPri = false;
          break;
      }

			// Step-forward navigation. Tab 3 is never a target. Pressing OK on tab 1 saves
			// directly when tab 2 is hidden, and pressing it on tab 2 saves directly when tab 4 is
			// hidden.
			if (utabPage.Tabs[0].Selected == true)
			{
				utabPage.Tabs[1].Selected = true;
				return;
			}
			else if ((utabPage.Tabs[1].Selected == true) && (this.utabPage.Tabs[2].Visible == true))
			{
				utabPage.Tabs[2].Selected = true;
				return;
			}
			else if ((utabPage.Tabs[2].Selected == true) && (this.utabPage.Tabs[4].Visible == true))
			{
				this.utabPage.Tabs[4].Selected = true;
				return;
			}
			else
			{
				/////////////////////////////////////
				// 端数カット設定 設定値チェック
				/////////////////////////////////////
				clsRetPrinterData rDbPrinter = clsPrinter_Win.GetPrinterInf(sNowPrinterName);
				// Both drivers whose names contain SLName or SIName share the SL batch-cut
				// checkbox. A driver containing SFName uses the SF checkbox instead.
				if((rDbPrinter.DriverName.IndexOf(SLName) > -1) || (rDbPrinter.DriverName.IndexOf(SIName) > -1))
				{
					//SLNX分割設定の分割数が１になっていないか確認
					if((chkSLBatchCut.Checked) && (this.numLblCntLength.Value != 1))
					{
						MessageBox.Show(this, strMessage[12], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return ;
					}
				}
				else if(rDbPrinter.DriverName.IndexOf(SFName) > -1)
				{
					// SFX分割設定の分割数が１になっていないか確認
					if((chkSFBatchCut.Checked) && (this.numLblCntLength.Value != 1))
					{
						MessageBox.Show(this, strMessage[12], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return ;
					}
				}
               
				/////////////////////////////////////////////
				//クイックボタン設定から個数設定をクリア
				if(classMyPage.PrinterType != enPrinterType.Windows)
				{
					//RCLプリンターは個数設定がクイックボタン設定にあるため
          switch (classMyPage.PrinterType)
          {
            // bRcl is the UseAllCtrl value that would result from the current checkbox. It can
            // only be true for the seven listed RCL models, the same set that the later switch
            // uses when it stores UseAllCtrl.
            case enPrinterType.RCL:
          	  if((classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.EVRINIX_SR) ||
      			     (classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.EVRINIX_SR_RSS) ||
      			     (classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.EVRINIX_SRs) ||  
                 (classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.EVRINIX_SRs_RSS)  ||
                 (classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.EVRINIX_LP5320)  ||
                 (classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.EVRINIX_LSP5300)  ||
                 (classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.EVRINIX_LSP5310))
      			     {
        			     bRcl = chkRclUseAllCtrl.Checked;
      			     }
      			     else
      			     {
        			     bRcl = false;
      			     }
            break;
            default:
              bRcl = false;
            break;
          }
              
					// A change in that flag means the quick-button quantity settings no longer
					// fit. OK clears them through clsPartsListFunc.ClearAllNumSetting, while
					// Cancel returns without saving anything.
					if(bRcl != classMyPage.Printer_Com_Rcl.UseAllCtrl)
					{
						//クイックボタンの個数設定をクリアするか確認
						if (MessageBox.Show(this, "\"" + strMessage[134] + "\"" + strMessage[135] + "\r\n" + strMessage[136], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							//####各プリンタのクリア
							//個数設定をOFF
							clsPartsListFunc.ClearAllNumSetting(clsPartsListFunc.RefPartsList);
						}
						else
						{
							return;
						}
					}
				}
				/////////////////////////// チェック終了
				if(optLSizeType_2.Checked)
				{
					// Square labels (optLSizeType_2) copy the width into the height before the
					// pitch check and the unit conversion, so both later steps see equal sides.
					numLblHeight.Value = numLblWidth.Value;
				}

				// The pitch check applies in three cases. The first is chkSLPitch with
				// optPriType_3 when the printer name matches SLName or SIName, or with
				// optPriType_1 when the driver name matches. The second is local-print mode with
				// optPriType_1 on an SFName driver. The third is chkSLPitch with optPriType_4.
				if((chkSLPitch.Checked &&
				    ((optPriType_3.Checked && (sNowPrinterName.IndexOf(SLName) > -1 || sNowPrinterName.IndexOf(SIName) > -1)) ||
				     (optPriType_1.Checked && (sNowDriverName.IndexOf(SLName) > -1 || sNowDriverName.IndexOf(SIName) > -1)))) ||
				   (optLocalPrint_01.Checked && optPriType_1.Checked && sNowDriverName.IndexOf(SFName) > -1) ||
				   (chkSLPitch.Checked && optPriType_4.Checked))
				{
					// The label length compared to the pitch depends on the mode. Width is
					// compared only for optPriType_1 with optPrintOrientation1, and height in
					// every other case. For example, a height of 50 with a pitch of 45 warns with
					// strMessage[30], jumps to tab 1 and focuses the pitch box.
					if(optPriType_1.Checked && optPrintOrientation1.Checked)
					{
						if(numLblWidth.Value > nudLabelPitch.Value)
						{
							MessageBox.Show(this, strMessage[30], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							utabPage.Tabs[1].Selected = true;
							nudLabelPitch.Focus();
							return ;
						}
					}
					else
					{
						if(numLblHeight.Value > nudLabelPitch.Value)
						{
							MessageBox.Show(this, strMessage[30], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							utabPage.Tabs[1].Selected = true;
							nudLabelPitch.Focus();
							return ;
						}
					}
				}

				PutComboPaperSize(sNowPaperName, iNowPaperNo);
        
				//プリンタの種類を取得
				if(optPriType_1.Checked)
				{
					// Win
					classMyPage.SelectPriType = enSelectPriType.EVRINIXWin;
					classMyPage.PrinterType = enPrinterType.Windows;
				}
				else if(optPriType_4.Checked)
				{
					// RF-600KD・プロガー  TYPE2
					classMyPage.SelectPriType = enSelectPriType.Command;
          
					// iNowPrinterSelect splits the command-printer list. Indices 0 to 2 become
					// enIshidaPriType values directly, and higher indices become enRclPriType
					// after subtracting 3, so a selection of 5 stores RCL type 2. With an empty
					// list, PrinterType keeps its previous value.
					if(lstPrinter.Items.Count > 0)
					{
						int SelIdx;
						SelIdx = iNowPrinterSelect;
						if (SelIdx < 3)
					  {
						  classMyPage.PrinterType = enPrinterType.Com_Ishida;
						  classMyPage.Printer_Com_Ishida.IshidaPriType = (enIshidaPriType)SelIdx;
					  }
					  else
					  {
						  classMyPage.PrinterType = enPrinterType.RCL;
						  classMyPage.Printer_Com_Rcl.RclPriType = (enRclPriType)(SelIdx - 3);
					  }
					}
				}
				else if(optPriType_2.Checked)
				{
					//プリンタドライバ(SDKで作ったドライバなど) SL
					classMyPage.SelectPriType = enSelectPriType.OtherWin;
					classMyPage.PrinterType = enPrinterType.Windows;
				}
        else if (optPriType_5.Checked)
        {
          //プリンタドライバ(FLOW用) SL
          classMyPage.SelectPriType = enSelectPriType.TECWin;
          classMyPage.PrinterType = enPrinterType.Windows;
        }
        else
        {
          //拡張機能 SLS
          classMyPage.SelectPriType = enSelectPriType.FormatOnly;
          classMyPage.PrinterType = enPrinterType.Windows;
        }
				//プリンタサイズ＆クイックボタン情報のクラス格納
				classMyPage.PrinterName = sNowPrinterName;
				// iPageFlg 0 reads the selected lstPrinter row, which must exist, or
				// SelectedItems[0] throws. Sub-item 3 is parsed as the DPI and sub-item 1 is taken
				// as the port name.
				if(iPageFlg == 0)
				{
					x = lstPrinter.SelectedItems[0];
					classMyPage.PrinterDPI = clsTools.Parse_int(x.SubItems[3].Text);
					classMyPage.PortName = x.SubItems[1].Text;
					// FunctionUse simply follows the visibility of the tab keyed "PrinterSetting".
					if(utabPage.Tabs["PrinterSetting"].Visible == true)
					{
						classMyPage.Printer_Win.FunctionUse = true;
					}
					else
					{
						classMyPage.Printer_Win.FunctionUse = false;
					}
				}

				// UnitCode 0 treats every spinner as millimetres and converts it with MPComv_ScrF.
				// Any other code uses IPComv_ScrF, so the stored sizes do not depend on the unit
				// shown on screen.
				if(clsOption.UnitCode == 0)   //mm
				{
					//クイックボタン情報格納
					classMyPage.LblWidth = clsTools.MPComv_ScrF((float)numLblWidth.Value);
					classMyPage.LblHeight = clsTools.MPComv_ScrF((float)numLblHeight.Value);
					//基準点
					classMyPage.Position_T = clsTools.MPComv_ScrF((float)numPosiTop.Value);
					classMyPage.Position_L = clsTools.MPComv_ScrF((float)numPosiLeft.Value);
					classMyPage.PosiSpace_TB = clsTools.MPComv_ScrF((float)numPosiSpaceTB.Value);
					classMyPage.PosiSpace_LR = clsTools.MPComv_ScrF((float)numPosiSpaceLR.Value);
					classMyPage.LblPitch = clsTools.MPComv_ScrF((float)nudLabelPitch.Value);
					// SLPitch is kept as an int in tenths of the spinner value and truncated. For
					// example, 45.57 becomes 455.
					classMyPage.Printer_Win.SLPitch = (int)(nudLabelPitch.Value * 10);
					//用紙サイズ
					if(chkUserPaperSize.Checked == true)
					{
						classMyPage.UserPaperWidth = clsTools.MPComv_ScrF((float)numPaperWidth.Value);
						classMyPage.UserPaperHeight = clsTools.MPComv_ScrF((float)numPaperHeight.Value);
					}
					else
					{
						classMyPage.UserPaperWidth = clsTools.MPComv_ScrF(clsTools.Parse_float(txtLblWidth.Text));
						classMyPage.UserPaperHeight = clsTools.MPComv_ScrF(clsTools.Parse_float(txtLblHeight.Text));
					}
                
				}
				else   //inch
				{
					//quickbutton設定
					classMyPage.LblWidth = clsTools.IPComv_ScrF((float)numLblWidth.Value);
					classMyPage.LblHeight = clsTools.IPComv_ScrF((float)numLblHeight.Value);
					classMyPage.Position_T = clsTools.IPComv_ScrF((float)numPosiTop.Value);
					classMyPage.Position_L = clsTools.IPComv_ScrF((float)numPosiLeft.Value);
					classMyPage.PosiSpace_TB = clsTools.IPComv_ScrF((float)numPosiSpaceTB.Value);
					classMyPage.PosiSpace_LR = clsTools.IPComv_ScrF((float)numPosiSpaceLR.Value);
					classMyPage.LblPitch = clsTools.IPComv_ScrF((float)nudLabelPitch.Value);
					// In inch mode the pitch first goes through IMComv_Scr and is then multiplied
					// by 10 and truncated, so SLPitch stays on the same tenth-based integer scale
					// as in millimetre mode.
					classMyPage.Printer_Win.SLPitch = (int)((clsTools.IMComv_Scr((float)nudLabelPitch.Value)) * 10);

					//用紙サイズ
					if(chkUserPaperSize.Checked == true)
					{
						classMyPage.UserPaperWidth = clsTools.IPComv_ScrF((float)numPaperWidth.Value);
						classMyPage.UserPaperHeight = clsTools.IPComv_ScrF((float)numPaperHeight.Value);
					}
					else
					{
						classMyPage.UserPaperWidth = clsTools.IPComv_ScrF(clsTools.Parse_float(txtLblWidth.Text));
						classMyPage.UserPaperHeight = clsTools.IPComv_ScrF(clsTools.Parse_float(txtLblHeight.Text));
					}
				}

				//一括ラベルサイズ格納
				if(optLSizeType_1.Checked == true)
				{
					classMyPage.LabelSizeType = 0;
				}
				else
				{
					classMyPage.LabelSizeType = 1;
				}

				//印字方向(左から or 右から)
				if(optLRPrint_01.Checked == true)
				{
					classMyPage.LRPrintFlg = 0;
				}
				else
				{
					classMyPage.LRPrintFlg = 1;
				}
				//用紙をユーザー設定にしているか
				classMyPage.UseUserPaper = chkUserPaperSize.Checked;

				//ラベルのYラベル数
				classMyPage.LblCnt_Y = (int)numLblCntLength.Value;
				//ラベルのX(横)ラベル数
				classMyPage.LblCnt_X = (int)numLblCntSide.Value;
				//縦横
				if(optPrintOrientation0.Checked == true)
				{
					classMyPage.Orientation = 0;
				}
				else
				{
					classMyPage.Orientation = 1;
				}
				//180度回転
				classMyPage.Reversal = chk180.Checked;
				//ラベル余白
				classMyPage.UseLabelSpace = this.chkLabelSpace.Checked;
				// sLabelSpace is a form field and is stored as-is. Only the on/off state comes
				// from the checkbox.
				classMyPage.LabelSpace = sLabelSpace;
				classMyPage.UseSRLogoSize = this.chkSRLogoSize.Checked;

				//プリンター情報格納
				if(classMyPage.PrinterType == enPrinterType.Windows)
				{
					// The printer info is re-read so that the Windows-only driver settings and the
					// later registry block use the data of sNowPrinterName as currently selected.
					rDbPrinter = clsPrinter_Win.GetPrinterInf(sNowPrinterName);

					classMyPage.Printer_Win.DriverName = rDbPrinter.DriverName;
					classMyPage.Printer_Win.PaperName = cmbPaperName.Text;
					classMyPage.Printer_Win.PaperNo = clsTools.Parse_int(txtPaperNum.Text);
					classMyPage.Printer_Win.OfflineChk = this.chkOfflineChk.Checked;
					classMyPage.Printer_Win.JobChk = this.chkJobChk.Checked;
					classMyPage.Printer_Win.JobChkCnt = (int)this.numJobChkCnt.Value;
					if(lblPrinter_PSet.Text.IndexOf(SLName) > -1 || lblPrinter_PSet.Text.IndexOf(SIName) > -1)
					{
						// SENDCOMMAND Setting
						//SENDPORT型式
						if(classMyPage.PortName.IndexOf("USB") > -1)
						{
							classMyPage.SendCommand.SendType = 0;
							classMyPage.SendCommand.PortNo = clsTools.Parse_int(classMyPage.PortName.Replace("USB", ""));
						}
						else if(classMyPage.PortName.IndexOf("COM") > -1)
						{
							classMyPage.SendCommand.SendType = 1;
							classMyPage.SendCommand.PortNo = clsTools.Parse_int(classMyPage.PortName.Replace("COM", ""));
						}
					}

				}

				//作業終了音追加
				if (lblPrinter_PSet.Text.IndexOf(SFName) > -1)
				{
					classMyPage.Printer_Win.PriEndChk = this.chkSFPriEnd.Checked;
				}
				else if (lblPrinter_PSet.Text.IndexOf(SLName) > -1 || lblPrinter_PSet.Text.IndexOf(SIName) > -1)
				{
					classMyPage.Printer_Win.PriEndChk = this.chkSLPriEnd.Checked;
				}
				else
				{
					classMyPage.Printer_Win.PriEndChk = false;
				}

				//SF-X 設定
				classMyPage.Printer_Win.SFBatchCutChk = chkSFBatchCut.Checked;
				classMyPage.Printer_Win.SFBatchCut = (int)nudSFBatchCutCnt.Value;
				classMyPage.Printer_Win.SFLastCut = chkSFLastCut.Checked;
				classMyPage.Printer_Win.SFPrintNoCut = chkNoPrintCut.Checked;
				//SL-NX設定情報格納
				classMyPage.Printer_Win.SLPitchChk = chkSLPitch.Checked;
				classMyPage.Printer_Win.SLSpeedChk = chkSLSpeed.Checked;
				classMyPage.Printer_Win.SLSpeed = tbarSLSpeed.Value;
				classMyPage.Printer_Win.SLDensityChk = chkSLDensity.Checked;
				classMyPage.Printer_Win.SLDensity = tbarSLDensity.Value;
				classMyPage.Printer_Win.SLPeelPosiChk = chkSLPeelPosi.Checked;
				classMyPage.Printer_Win.SLPeelPosi = this.tbarSLPeelPosi.Value;

				classMyPage.Printer_Win.SICutPosiChk = this.chkSICutPosi.Checked;
				classMyPage.Printer_Win.SICutPosi = this.tbarSICutPosi.Value;
				classMyPage.Printer_Win.SITOffPosiChk = this.chkSITOffPosi.Checked;
				classMyPage.Printer_Win.SITOffPosi = this.tbarSITOffPosi.Value;
				
				classMyPage.Printer_Win.SLBatchCutChk = chkSLBatchCut.Checked;
				classMyPage.Printer_Win.SLBatchCut = (int)nudSLBatchCutCnt.Value;
				classMyPage.Printer_Win.SLLastCut = chkSLLastCut.Checked;
				classMyPage.Printer_Win.SLUseHakuriChk = chkSLHakuri.Checked;
				//SIert-PX v4.5.3.0追加
				classMyPage.Printer_Win.UseSISundouChk = chkUseSISundou.Checked;
				classMyPage.Printer_Win.SISundou = tbarSISundou.Value;
				// The combo index is zero-based, so index 0 is stored as 1. With no selection, -1
				// becomes 0.
				classMyPage.Printer_Win.SISundouTimes = cmbSISundouTimes.SelectedIndex + 1;
				classMyPage.Printer_Win.UseSITOffTimeChk = chkSITOffTime.Checked;
				classMyPage.Printer_Win.SITOffTime = (int)this.nudSITOffTime.Value;

				classMyPage.Printer_Win.UseSILabelNoChk = chkSILabelNo.Checked;
				classMyPage.Printer_Win.SILabelNo = (int)nudSILabelNo.Value;

				classMyPage.Printer_Win.UseSIMirror = chkSIMirror.Checked;
				classMyPage.Printer_Win.SIInterval = (float)nudSIInterval.Value;
				classMyPage.Printer_Win.UseSIInterval = chkSIInterval.Checked;

				//SL Printer Settings
        //分割印刷を追加
        if (iPageFlg != 1)		//Printer_PSetの場合
				{
					// A hidden division checkbox forces both division values to off and 0, so a
					// stale division setting cannot survive a printer change.
					if(this.chkSLDivision.Visible)
					{
						classMyPage.Printer_Win.SLDivisionChk = this.chkSLDivision.Checked;
						classMyPage.Printer_Win.SLDivision = this.cmbSLDivision.SelectedIndex;
					}
					else
					{
						classMyPage.Printer_Win.SLDivisionChk = false;
						classMyPage.Printer_Win.SLDivision = 0;
					}

					//SI
					if(lblPrinter_PSet.Text.IndexOf(SIName) > -1)
					{
						classMyPage.Printer_Win.SIPaperInkType = this.chkSIPaperType.Checked;
						// The list index maps to the stored code as follows. Indices 0 to 6 are
						// stored unchanged, and the last entry always maps to 7. Any other index
						// of 7 or more is shifted up by one. With 10 entries, index 7 stores 8,
						// index 8 stores 9, and index 9 stores 7.
						if(cmbSIPaperInk.SelectedIndex < 7)
						{
							classMyPage.Printer_Win.SIPaperInk = cmbSIPaperInk.SelectedIndex;
						}else{
							if(cmbSIPaperInk.SelectedIndex == cmbSIPaperInk.Items.Count -1)
							{
								classMyPage.Printer_Win.SIPaperInk = 7;
							}
							else
							{
								classMyPage.Printer_Win.SIPaperInk = cmbSIPaperInk.SelectedIndex +1;
							}
						}
						classMyPage.Printer_Win.SILabelRibbon = this.cmbSILabelRibbon.SelectedIndex;
						classMyPage.Printer_Win.SIDivision = this.cmbSIDivision.SelectedIndex;

					}
					else
					{
						classMyPage.Printer_Win.SIPaperInkType = false;
						classMyPage.Printer_Win.SIPaperInk = 0;
						classMyPage.Printer_Win.SILabelRibbon = 0;
						// Unlike the other SI values, SIDivision is taken from its combo even when
						// the printer is not an SI model.
						classMyPage.Printer_Win.SIDivision = this.cmbSIDivision.SelectedIndex;
					}
				}
				classMyPage.Printer_Win.SLJobDivision = chkSLJobDivision.Checked;
				classMyPage.Printer_Win.SLUseStatusChk = this.chkSLUseStatusChk.Checked;
				//コピー印刷
				classMyPage.Printer_Win.CopyPrint = chkCopyPrint.Checked;
				//一時停止で作業やめる
				classMyPage.Printer_Win.SLSIPauseCancel = chkSLSIPause.Checked;

				//SF Printer Settings
				if(optLocalPrint_01.Checked)
				{
					classMyPage.Printer_Win.SFAppCtrlMode = true;
				}
				else
				{
					classMyPage.Printer_Win.SFAppCtrlMode = false;
				}
				classMyPage.Printer_Win.SFPSensorType = cmbSFSensor.SelectedIndex;
				classMyPage.Printer_Win.SFPHansoMode = cmbSFPHanso.SelectedIndex;
				classMyPage.Printer_Win.SFZaishitsu = cmbSFInk.SelectedIndex;
				classMyPage.Printer_Win.SFSpeed = sbSFSpeed.Value;
				classMyPage.Printer_Win.SFEnergy = sbSFEnergy.Value;
				classMyPage.Printer_Win.SFUseTOff = chkSFTOff.Checked;
				classMyPage.Printer_Win.SFTOffTime = (float)nudSFTOff.Value;
				classMyPage.Printer_Win.SFHakuri = (float)nudSFHakuri.Value;
				classMyPage.Printer_Win.SFUseStatusChk = chkSFUseStatusChk.Checked;
				classMyPage.Printer_Win.SFUseSendPause = chkSendPause.Checked;
				
				//バーコードリーダー
				classMyPage.BarRead = chkBarReadSetting.Checked;
				// The reader port text such as "COM4" leaves "4" for Parse_int. The same number is
				// reused below as the reader's serial port.
				classMyPage.BarReadPortNo = clsTools.Parse_int(cmbBarReadPort.Text.Replace("COM", ""));
				classMyPage.BarReadVoidCnt = clsTools.Parse_int(cmbBarReadVoid.Text);
				classMyPage.BarReadWaitTime = (int)nudBarRaedWait.Value;
				classMyPage.BarReadWaitTime_First = (int)this.nudBarRaedWait_1.Value;

				classMyPage.BarReaderType = this.cmbReaderType.SelectedIndex;
				classMyPage.BarReadTrigger = clsTools.TextToCtrl(this.txtReaderTri.Text);
				classMyPage.BarReadTimeOut = (int)this.nudReadTimeOut.Value;
				classMyPage.BarReadUseMulti = this.chkReaderMal.Checked;
				//v3.14.2.0追加
				classMyPage.BarReadUseMulti2 = this.chkReaderMal2.Checked;
				classMyPage.BarReadUseMulti3 = this.chkReaderMal3.Checked;

				classMyPage.BarReadITFKeta = (int)this.nudITFKeta.Value;
				// The eleven spinners nudReaderMulti_00 to _10 are joined in order into one
				// comma-separated string, so there are always ten commas.
				classMyPage.BarReadMulti = 
					this.nudReaderMulti_00.Value.ToString() + "," + this.nudReaderMulti_01.Value.ToString() + "," +
					this.nudReaderMulti_02.Value.ToString() + "," + this.nudReaderMulti_03.Value.ToString() + "," +
					this.nudReaderMulti_04.Value.ToString() + "," + this.nudReaderMulti_05.Value.ToString() + "," +
					this.nudReaderMulti_06.Value.ToString() + "," + this.nudReaderMulti_07.Value.ToString() + "," +
					this.nudReaderMulti_08.Value.ToString() + "," + this.nudReaderMulti_09.Value.ToString() + "," +
					this.nudReaderMulti_10.Value.ToString();
				
					// Each checked symbology box adds its own distinct bit, so the sum equals a
					// bitwise OR. For example, checking boxes 00, 02 and 10 gives 0x0001 + 0x0004
					// + 0x0400 = 0x0405.
					classMyPage.BarReadCodeType = 0;

				if(chkReadBar_00.Checked)
					classMyPage.BarReadCodeType += 0x0001;
				if(chkReadBar_01.Checked)
					classMyPage.BarReadCodeType += 0x0002;
				if(chkReadBar_02.Checked)
					classMyPage.BarReadCodeType += 0x0004;
				if(chkReadBar_03.Checked)
					classMyPage.BarReadCodeType += 0x0008;
				if(chkReadBar_04.Checked)
					classMyPage.BarReadCodeType += 0x0010;
				if(chkReadBar_05.Checked)
					classMyPage.BarReadCodeType += 0x0020;
				if(chkReadBar_06.Checked)
					classMyPage.BarReadCodeType += 0x0040;
				if(chkReadBar_07.Checked)
					classMyPage.BarReadCodeType += 0x0080;
				if(chkReadBar_08.Checked)
					classMyPage.BarReadCodeType += 0x0100;
				if(chkReadBar_09.Checked)
					classMyPage.BarReadCodeType += 0x0200;
				if(chkReadBar_10.Checked)
					classMyPage.BarReadCodeType += 0x0400;

				classMyPage.UseBarMultiRead = this.chkRerderLoop.Checked;
				classMyPage.BarMultiReadCnt = (int)this.nudReaderCnt.Value;
				//バーコードリーダーの一時的に保存(タブクリックで使うバーコードリーダー設定値は保存しておく 初期値は１）
				if(this.iBarReadTabNo > 0)
				{
					clsBarReadSetting BarReadSetting =(clsBarReadSetting)arMultiReaderSetting[iBarReadTabNo - 1];
					SetReaderSettingScr(BarReadSetting);
				}

				//バーコードリーダー(Reader1の領域を全リーダー領域に使う）
				clsBarReadSetting readerArea = (clsBarReadSetting)arMultiReaderSetting[0];
				classMyPage.BarReadArea_L = readerArea.BarReadArea_L;
				classMyPage.BarReadArea_T = readerArea.BarReadArea_T;
				classMyPage.BarReadArea_R = readerArea.BarReadArea_R;
				classMyPage.BarReadArea_B = readerArea.BarReadArea_B;

				// The list object itself is assigned, so classMyPage and this form refer to the
				// same reader settings.
				classMyPage.MultiReaderSetting = arMultiReaderSetting;
				classMyPage.SendCommand_Reader.Baudorate = clsTools.Parse_int(cmbBaudrate_R.Text);
				classMyPage.SendCommand_Reader.StopBits = clsTools.Parse_int(cmbStopBits_R.Text);
				classMyPage.SendCommand_Reader.Handshake = this.cmbFlowCtrl_R.SelectedIndex;
				classMyPage.SendCommand_Reader.DataBits = clsTools.Parse_int(cmbDataBits_R.Text);
				classMyPage.SendCommand_Reader.Parity = this.cmbParity_R.SelectedIndex;
				classMyPage.SendCommand_Reader.PortNo = classMyPage.BarReadPortNo;
				classMyPage.Printer_Com_Rcl.Reprint = chkRclReprint.Checked;
				classMyPage.Printer_Com_Rcl.PauseOff = chkRclPauseOff.Checked;
				classMyPage.Printer_Com_Rcl.RevNum = chkRclRevNum.Checked;
				classMyPage.Printer_Com_Rcl.BarHalf = chkRclBarHalf.Checked;
      
				// UseAllCtrl is now recomputed from the newly chosen printer type, using the same
				// model list as the earlier bRcl check. For every other printer type it is stored
				// as false.
				switch (classMyPage.PrinterType)
				{
					case enPrinterType.RCL:
						switch (classMyPage.Printer_Com_Rcl.RclPriType)
						{
							case enRclPriType.EVRINIX_SR:
							case enRclPriType.EVRINIX_SR_RSS:
							case enRclPriType.EVRINIX_SRs:
							case enRclPriType.EVRINIX_SRs_RSS:
							case enRclPriType.EVRINIX_LP5320:
							case enRclPriType.EVRINIX_LSP5300:
							case enRclPriType.EVRINIX_LSP5310:
								classMyPage.Printer_Com_Rcl.UseAllCtrl = chkRclUseAllCtrl.Checked;
								break;
							default:
								classMyPage.Printer_Com_Rcl.UseAllCtrl = false;
								break;
						}
						break;
					default:
						classMyPage.Printer_Com_Rcl.UseAllCtrl = false;
						break;
				}

				classMyPage.Printer_Com_Rcl.UseSoftCounter = chkUseRclSoftCounter.Checked;
        			// If none of the four cutter options is checked, Cutter keeps its previous
        			// value.
        			if(optRclCutter_1.Checked)
        			{
          			classMyPage.Printer_Com_Rcl.Cutter = 0;
        			}
        			else if(optRclCutter_2.Checked)
        			{
          			classMyPage.Printer_Com_Rcl.Cutter = 1;
        			}
        			else if(optRclCutter_3.Checked)
        			{
          			classMyPage.Printer_Com_Rcl.Cutter = 2;
        			}
        			else if(optRclCutter_4.Checked)
        			{
          			classMyPage.Printer_Com_Rcl.Cutter = 3;
        			}

        			if(optRclRogo_1.Checked)
        			{
        				classMyPage.Printer_Com_Rcl.RogoCommand = 0;
        			}
        			else
        			{
        				classMyPage.Printer_Com_Rcl.RogoCommand = 1;
        			}
        			if(optRclNumDel_1.Checked)
        			{
        				classMyPage.Printer_Com_Rcl.NumWhiteBox = 0;
        			}
        			else
        			{
        				classMyPage.Printer_Com_Rcl.NumWhiteBox = 1;
        			}
        classMyPage.Printer_Com_Rcl.AQL = cmbRclSRAql.SelectedIndex;
        classMyPage.Printer_Com_Rcl.KenPosi = cmbRclSRPosi.SelectedIndex;
        classMyPage.Printer_Com_Rcl.KenshoMode = cmbRclSRMode.SelectedIndex;
        classMyPage.Printer_Com_Rcl.MultiVoid = cmbRclSRVoid.SelectedIndex;
        
          // j keeps the print mode from before this click, for the comparison just before closing.
          // Only the EVRINIX_R model takes a new Func_PriMode from its option buttons.
          j = classMyPage.Printer_Com_Rcl.Func_PriMode;
					if(classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.EVRINIX_R)
					{
						if(optRclPriModeR_1.Checked)
						{
							classMyPage.Printer_Com_Rcl.Func_PriMode = 0;
						}
						else
						{
							classMyPage.Printer_Com_Rcl.Func_PriMode = 1;
						}
					}
          						
					//通常値を保存しているもののみ保存しておく値に変換する
					SetRclFuncCmbToData(iNowPrinterSelect, classMyPage);

				//経由でオプションへ格納しておく
				clsOption.fLblWidth = classMyPage.LblWidth;   //mm mm mm mm
				clsOption.fLblHeight = classMyPage.LblHeight; //inch inch inch inch
				clsOption.iSLPitch = classMyPage.Printer_Win.SLPitch;
				clsOption.iSLSpeed = classMyPage.Printer_Win.SLSpeed;
				clsOption.iSLDensity = classMyPage.Printer_Win.SLDensity;
				clsOption.iSLPeelPosi = classMyPage.Printer_Win.SLPeelPosi;
				clsOption.bSFAppCtrlMode = classMyPage.Printer_Win.SFAppCtrlMode;
				clsOption.SelectPriType = classMyPage.SelectPriType;
				clsOption.sSelectPriName = classMyPage.PrinterName;
				//リックコマンド・その他
				clsOption.bFunc_ComComment = classMyPage.Printer_Com_Rcl.Func_ComComment;	 
				clsOption.bFunc_SendFunc = classMyPage.Printer_Com_Rcl.Func_SendFunc;	 
				clsOption.bFunc_SEMode = classMyPage.Printer_Com_Rcl.Func_SEMode;	 
				clsOption.iFunc_PriPosiUD = classMyPage.Printer_Com_Rcl.Func_PriPosiUD;	 
				clsOption.iFunc_PriPosiLR = classMyPage.Printer_Com_Rcl.Func_PriPosiLR;	 
				clsOption.iFunc_Sokutyo = classMyPage.Printer_Com_Rcl.Func_Sokutyo;	 
				clsOption.iFunc_PriMode = classMyPage.Printer_Com_Rcl.Func_PriMode;	 
				clsOption.iFunc_Kensho = classMyPage.Printer_Com_Rcl.Func_Kensho;	 
				clsOption.iFunc_Paper = classMyPage.Printer_Com_Rcl.Func_Paper;	 
				clsOption.iFunc_OnDemand = classMyPage.Printer_Com_Rcl.Func_OnDemand;	 
				clsOption.iFunc_HeadChk = classMyPage.Printer_Com_Rcl.Func_HeadChk;	 
				clsOption.iFunc_Jam = classMyPage.Printer_Com_Rcl.Func_Jam;	 
				clsOption.iFunc_Form = classMyPage.Printer_Com_Rcl.Func_Form;	 
				clsOption.iFunc_PriMethod = classMyPage.Printer_Com_Rcl.Func_PriMethod;	 
				clsOption.iFunc_Supply = classMyPage.Printer_Com_Rcl.Func_Supply;	 
				clsOption.iFunc_LabelSpeed = classMyPage.Printer_Com_Rcl.Func_LabelSpeed;	 
				clsOption.iFunc_OnDemandBack = classMyPage.Printer_Com_Rcl.Func_OnDemandBack;	 
				clsOption.iFunc_DelayTime = classMyPage.Printer_Com_Rcl.Func_DelayTime;	 
								
				//LSP
				clsOption.iFunc_CutPosi_LSP = classMyPage.Printer_Com_Rcl.Func_CutPosi_LSP;	 
				clsOption.iFunc_PriSpeed_LSP = classMyPage.Printer_Com_Rcl.Func_PriSpeed_LSP;	 
				clsOption.iFunc_HanSpeed_LSP = classMyPage.Printer_Com_Rcl.Func_HanSpeed_LSP;	 
				clsOption.iFunc_PriNoudo_LSP = classMyPage.Printer_Com_Rcl.Func_PriNoudo_LSP;	 
				clsOption.iFunc_CutSpeed_LSP = classMyPage.Printer_Com_Rcl.Func_CutSpeed_LSP;	 
				//SG-PR
				clsOption.iFunc_PriSpeed_SG = classMyPage.Printer_Com_Rcl.Func_PriSpeed_SG;
				clsOption.iFunc_HanSpeed_SG = classMyPage.Printer_Com_Rcl.Func_HanSpeed_SG;
				clsOption.iFunc_PSensor_SG = classMyPage.Printer_Com_Rcl.Func_PSensor_SG;
				clsOption.iFunc_PagePosi_SG = classMyPage.Printer_Com_Rcl.Func_PagePosi_SG;
				clsFile.SettingFileSave();

				////////
				//コマンドプリンタの送信設定
            if(optPriType_4.Checked && iPageFlg == 0)
            {
			        sPortName = "";
			        for(i=0;i<classMyPage.SendSettingsList.Count;i++)
			        {
				        SendCommand=((clsSendCommand)classMyPage.SendSettingsList[i]);
				        //２件目は一覧に無いためUSBとして扱う
				        iOffset = 0;
				        if(i > 1)
				        {
					        iOffset = 1;
				        }
				        if(i > 1 || i == 0)
				        {
					        sPortName = lstPrinter.Items[i - iOffset].SubItems[1].Text;
				        }
				        else
				        {
					        sPortName = "USB";
				        }
        
                    // The port text selects SendType as follows: USB 0, LPT1 2 with port 1, and
                    // LAN 3 with port 1 and the IP address from sub-item 9. Any other listed port
                    // is treated as serial (type 1), with baud rate, data bits, stop bits, parity
                    // and handshake read from sub-items 4 to 8.
                    if(sPortName.IndexOf("USB") > -1)
                    {
	                    SendCommand.SendType = 0;
	                    SendCommand.PortNo = clsTools.Parse_int(sPortName.Replace("USB",""));
                    }
                    else if(sPortName.IndexOf("LPT1") > -1)
                    {
	                    SendCommand.SendType = 2;
	                    SendCommand.PortNo = 1;
                    }
                    else if(sPortName.IndexOf("LAN") > -1)
                    {
	                    SendCommand.SendType = 3;
	                    SendCommand.PortNo = 1;
	                    SendCommand.IPAdress = lstPrinter.Items[i - iOffset].SubItems[9].Text;
                    }
                    else if(i > 1 || i == 0)
                    {
	                    SendCommand.SendType = 1;
	                    SendCommand.PortNo = clsTools.Parse_int(sPortName.Replace("COM",""));
	                    SendCommand.Baudorate = clsTools.Parse_int(lstPrinter.Items[i - iOffset].SubItems[4].Text);
	                    SendCommand.DataBits = clsTools.Parse_int(lstPrinter.Items[i - iOffset].SubItems[5].Text);
	                    SendCommand.StopBits = clsTools.Parse_int(lstPrinter.Items[i - iOffset].SubItems[6].Text);
	                    SendCommand.Parity = clsTools.Parse_int(lstPrinter.Items[i - iOffset].SubItems[7].Text);
	                    SendCommand.Handshake = clsTools.Parse_int(lstPrinter.Items[i - iOffset].SubItems[8].Text);
                    }
                    
				        //データを一度保存しておく（選択中のプリンターの場合はデータを格納する）
				        if(i > 1 || i == 0)
				        {
				        // A row is matched to the selected printer by comparing sub-item 0. The
				        // match copies the printer types and port parameters into
				        // classMyPage.SendCommand, so it holds the settings of the selected
				        // printer. Entry 1 never takes part in this match.
				        if(lstPrinter.SelectedItems[0].SubItems[0].Text == lstPrinter.Items[i - iOffset].SubItems[0].Text)
				        {
					        //プリンタの種類格納
					        classMyPage.SendCommand.PrinterType = classMyPage.PrinterType;
					        //RCL
            				classMyPage.SendCommand.RclPriType = classMyPage.Printer_Com_Rcl.RclPriType;
            				classMyPage.SendCommand.IshidaPriType = classMyPage.Printer_Com_Ishida.IshidaPriType;

		        			classMyPage.SendCommand.SendType = SendCommand.SendType;
    		      			classMyPage.SendCommand.PortNo = SendCommand.PortNo;        
   			     			classMyPage.SendCommand.Baudorate = SendCommand.Baudorate;
   			     			classMyPage.SendCommand.DataBits = SendCommand.DataBits;
		        			classMyPage.SendCommand.StopBits = SendCommand.StopBits;
	    	    			classMyPage.SendCommand.Parity = SendCommand.Parity;
    		    			classMyPage.SendCommand.Handshake = SendCommand.Handshake;
        					classMyPage.SendCommand.IPAdress = SendCommand.IPAdress;
				        }
				        }
			        }
            }
            
            //カスタム印刷に切り替わる時はプリンタ初期化
            //レジストリにカスタム印刷をONにするか設定する
		        if(classMyPage.SelectPriType == enSelectPriType.EVRINIXWin)
		        {
		          if(rDbPrinter.DriverName == "")
		          {
		            rDbPrinter = clsPrinter_Win.GetPrinterInf(sNowPrinterName);
		          }
		          try
		          {
		            // For SFName drivers, a one-byte binary value is written under UsbFlags. It is
		            // 1 when optUSB_01 is checked and 0 otherwise.
		            if(rDbPrinter.DriverName.IndexOf(SFName) > -1)
		            {
		              byte[] values = new byte[1];
									if(optUSB_01.Checked)
									{
										values[0] = 1;
									}
									
									RegistryKey reg = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\UsbFlags\");
		              reg.SetValue("IgnoreHWSerNum05D30004", values);
									reg.Close();
		              
		              RegistryKey reg2 = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Printers\" + classMyPage.PrinterName + "\\PrinterDriverData\\");
									
									// Local-print mode writes applicationcontrolmode as an empty
									// string. Otherwise the value is deleted, and the false
									// argument means a missing value raises no error.
									if(optLocalPrint_01.Checked)
									{
										string str = "";
		                reg2.SetValue("applicationcontrolmode" ,str);
									}
									else
									{
		                reg2.DeleteValue ("applicationcontrolmode", false);
									}
		              reg2.Close();
		            }
		            else
		            {
		              //クイックボタンOKの時はプリンタ初期化するようになっています
		              RegistryKey reg = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Printers\" + classMyPage.PrinterName + "\\PrinterDriverData\\");
		              	reg.DeleteValue ("applicationcontrolmode", false);
		              reg.Close();
		            }
		          }
		          catch (Exception)
		          {
		          }
		        }
				// The prompt appears only when the printer was a command type on entry, is RCL
				// now, and its print mode changed. Confirming sends the "@<CAN>" text through
				// TextToCtrl on classMyPage.SendCommand, and either answer still closes the
				// dialog.
				if(classMyPage.PrinterType == enPrinterType.RCL && bWinPri == false && j != classMyPage.Printer_Com_Rcl.Func_PriMode)
				{
					if(MessageBox.Show(this, strMessage[125], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						classMyPage.SendCommand.SendText(clsTools.TextToCtrl("@<CAN>"));
					}
				}
				// The form closes only on this final path. Every earlier return leaves it open for
				// correction.
				this.Close();
			}
		}
	}
}
