/*
 * Keeps the label-layout part of the print page settings form in step with the user's choices. It
 * shows or hides the offset, spacing and label-space controls according to the label counts and
 * the selected printer type. When the paper number text is "256", it copies label or paper sizes
 * into the size text boxes. It also runs a connection test on the selected printer row over USB,
 * LAN or COM. Handlers share the form's bPreviewStart flag, which gates preview redraws and
 * SetPrinterView calls, plus iNowPrinterSelect and the indexed strMessage texts.
 */
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// 印刷ページ設定画面
	/// </summary>
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
		#region ローカル関数

		/// <summary>
		/// 貼りﾛｽ関係のｺﾝﾄﾛｰﾙ配置変更
		/// </summary>
		private void ChkPosiSpace()
		{
			// A single label in both directions (1 by 1) has no neighbours, so only the top and
			// left offsets stay visible. The spacing inputs, the left/right print options and the
			// label-space controls are hidden.
			if (numLblCntLength.Value == 1 && numLblCntSide.Value == 1) {
				optLRPrint_01.Visible = false;
				optLRPrint_02.Visible = false;
				lblPosiSpaceTop.Visible = true;
				lblUnit_10.Visible = true;
				lblcolon_T.Visible = true;
				numPosiTop.Visible = true;
				lblPosiSpaceLeft.Visible = true;
				lblUnit_11.Visible = true;
				lblcolon_L.Visible = true;
				numPosiLeft.Visible = true;
				lblPosiSpaceTB.Visible = false;
				lblcolon_TB.Visible = false;
				numPosiSpaceTB.Visible = false;
				lblPosiSpaceLR.Visible = false;
				lblcolon_LR.Visible = false;
				numPosiSpaceLR.Visible = false;
				lblUnit_12.Visible = false;
				lblUnit_13.Visible = false;

				chkLabelSpace.Visible = false;
				btnLabelSpace.Visible = false;
			}
			else {
				// More than one label in either direction: the left/right spacing and the
				// left/right print options are shown, and the rest depends on the horizontal count
				// and the printer type.
				lblPosiSpaceLR.Visible = true;
				lblcolon_LR.Visible = true;
				numPosiSpaceLR.Visible = true;
				lblUnit_13.Visible = true;
				optLRPrint_01.Visible = true;
				optLRPrint_02.Visible = true;

				//----- Ver4.5.0 ラベルスペース対応
				if ((numLblCntSide.Value >= 3) && (numLblCntSide.Value <= 10)) {
					// The label-space checkbox is offered only for 3 to 10 labels across,
					// inclusive. Its button follows the checkbox state. With 2 across, the
					// checkbox is hidden and also unchecked, so a hidden option cannot stay on.
					chkLabelSpace.Visible = true;
					btnLabelSpace.Visible = chkLabelSpace.Checked;
				}
				else {
					chkLabelSpace.Visible = false;
					chkLabelSpace.Checked = false;
				}
				//-----
				lblPosiSpaceTop.Visible = true;
				lblUnit_10.Visible = true;
				lblcolon_T.Visible = true;
				numPosiTop.Visible = true;
				lblPosiSpaceLeft.Visible = true;
				lblUnit_11.Visible = true;
				lblcolon_L.Visible = true;
				numPosiLeft.Visible = true;

				// Printer type 4 hides the top/bottom spacing. This matches
				// optPriType_4_CheckedChanged, which forces the vertical label count to 1.
				if (optPriType_4.Checked) {
					lblPosiSpaceTB.Visible = false;
					lblUnit_12.Visible = false;
					lblcolon_TB.Visible = false;
					numPosiSpaceTB.Visible = false;
				}
				else {
					lblPosiSpaceTB.Visible = true;
					lblUnit_12.Visible = true;
					lblcolon_TB.Visible = true;
					numPosiSpaceTB.Visible = true;
				}
				grpPeeling.Visible = true;
			}
		}

		/// <summary>
		/// ラベルサイズに印刷サイズをコピーするボタン
		/// </summary>
		private void btnlblSize_Click(System.Object sender, System.EventArgs e)
		{
			// Parses the print size text back into the numeric inputs. NumericUpDown.Value throws
			// ArgumentOutOfRangeException if the parsed number lies outside the control's
			// Minimum/Maximum.
			numLblWidth.Value = (decimal)clsTools.Parse_float(this.txtPrintWidth.Text);
			numLblHeight.Value = (decimal)clsTools.Parse_float(this.txtPrintHeight.Text);
			piPreview.Refresh();
		}
		/// <summary>
		/// 印刷方向 縦
		/// </summary>
		private void optPrintOrientation0_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Resizes lblOrientation to 28 wide by 40 high as a portrait marker. The landscape
			// handler swaps these to 40 by 28.
			lblOrientation.Width = 28;
			lblOrientation.Height = 40;
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}
		/// <summary>
		/// 印刷方向 横
		/// </summary>
		private void optPrintOrientation1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Only this landscape handler writes iDirection (to 1), and only after the preview has
			// started.
			lblOrientation.Width = 40;
			lblOrientation.Height = 28;
			if (bPreviewStart) {
				iDirection = 1;
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベルサイズ 横
		/// </summary>
		private void numLblWidth_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// Value changes update the size text boxes through SetPageDisp. The separate
			// KeyUp/MouseUp handlers take care of redrawing the preview.
			SetPageDisp();
		}

		private void numLblHeight_ValueChanged(System.Object sender, System.EventArgs e)
		{
			SetPageDisp();
		}

		private void numPaperWidth_ValueChanged(System.Object sender, System.EventArgs e)
		{
			SetPageDisp();
		}

		private void numPaperHeight_ValueChanged(System.Object sender, System.EventArgs e)
		{
			SetPageDisp();
		}

		private void chkUserPaperSize_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// The user paper size group is shown only when the checkbox is itself visible and
			// checked. A hidden checkbox always hides the group, whatever its checked state.
			if (chkUserPaperSize.Visible) {
				gbUserPaperSize.Visible = chkUserPaperSize.Checked;
			}
			else {
				gbUserPaperSize.Visible = false;
			}
			SetPageDisp();
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		private void SetPageDisp()
		{
			// The text boxes are rewritten only when the paper number text is exactly "256"; for
			// any other value they are left unchanged. A checked user paper size wins and copies
			// the paper size into both the label and print boxes.
			if (txtPaperNum.Text == "256") {
				if (chkUserPaperSize.Checked) {
					txtLblWidth.Text = numPaperWidth.Value.ToString();
					txtLblHeight.Text = numPaperHeight.Value.ToString();
					txtPrintWidth.Text = numPaperWidth.Value.ToString();
					txtPrintHeight.Text = numPaperHeight.Value.ToString();
				}
				else {
					// When optLSizeType_1 is checked, the label width and height are copied as
					// they are.
					if (optLSizeType_1.Checked) {
						txtLblWidth.Text = numLblWidth.Value.ToString();
						txtLblHeight.Text = numLblHeight.Value.ToString();
						txtPrintWidth.Text = numLblWidth.Value.ToString();
						txtPrintHeight.Text = numLblHeight.Value.ToString();
					}
					else {
						// Otherwise the label width fills all four boxes. For example, width 50
						// and height 30 give "50" for both width and height.
						txtLblWidth.Text = numLblWidth.Value.ToString();
						txtLblHeight.Text = numLblWidth.Value.ToString();
						txtPrintWidth.Text = numLblWidth.Value.ToString();
						txtPrintHeight.Text = numLblWidth.Value.ToString();
					}
				}
			}
		}

		/// <summary>
		/// ジョブ分割印刷：チェック解除時の確認ﾒｯｾｰｼﾞ
		/// </summary>
		private void chkSLJobDivision_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Only unchecking asks for confirmation. On Cancel the box is re-checked, which raises
			// this handler again with Checked true, so no second prompt appears.
			if (!chkSLJobDivision.Checked) {
				if (System.Windows.Forms.MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
					chkSLJobDivision.Checked = true;
				}
			}

		}

		/// <summary>
		/// 印刷機種 1
		/// </summary>
		private void optPriType_1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// A radio button raises CheckedChanged both when it is selected and when it is
			// cleared. The Checked test makes only the newly selected type act. The SetPrinterView
			// index 0 to 3 corresponds to types 1 to 4.
			if (optPriType_1.Checked) {
				grpJob.Visible = true;
				if (bPreviewStart) {
					SetPrinterView(0, "");
				}
			}
		}

		/// <summary>
		/// 印刷機種 2
		/// </summary>
		private void optPriType_2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (optPriType_2.Checked) {
				grpJob.Visible = true;
				if (bPreviewStart) {
					SetPrinterView(1, "");
				}
			}
		}

		/// <summary>
		/// 印刷機種 3
		/// </summary>
		private void optPriType_3_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Types 3 and 4 hide the job group and also clear its job and offline checks, so no
			// hidden option remains set.
			if (optPriType_3.Checked) {
				grpJob.Visible = false;
				chkJobChk.Checked = false;
				chkOfflineChk.Checked = false;

				if (bPreviewStart) {
					SetPrinterView(2, "");
				}
			}
		}

		/// <summary>
		/// 印刷機種 4
		/// </summary>
		private void optPriType_4_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Type 4 hides the vertical label count and forces it to 1. This makes ChkPosiSpace
			// see a single row.
			if (optPriType_4.Checked) {
				grpJob.Visible = false;
				chkJobChk.Checked = false;
				chkOfflineChk.Checked = false;
				lblCount_1.Visible = false;
				label18.Visible = false;
				numLblCntLength.Visible = false;
				numLblCntLength.Value = 1;
				if (bPreviewStart) {
					SetPrinterView(3, "");
				}
			}
			else {
				// This branch runs when type 4 is cleared because another type was chosen, and it
				// brings the vertical count controls back.
				lblCount_1.Visible = true;
				label18.Visible = true;
				numLblCntLength.Visible = true;
			}
		}

		/// <summary>
		/// ﾎﾟｰﾄﾃｽﾄﾎﾞﾀﾝ
		/// </summary>
		private void btnPortTest_Click(System.Object sender, System.EventArgs e)
		{
			// rc records whether the test succeeded. It is used only at the end, to write a status
			// into the list for printer type 4.
			bool rc = false;

			// An empty printer list shows message 8 for type 1 and message 9 for every other type,
			// then stops before any selection is read.
			if (lstPrinter.Items.Count == 0) {
				if (optPriType_1.Checked) {
					System.Windows.Forms.MessageBox.Show(this, strMessage[8], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else {
					System.Windows.Forms.MessageBox.Show(this, strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return;
			}

			if (lstPrinter.SelectedItems.Count == 0) {
				System.Windows.Forms.MessageBox.Show(this, strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Sub-item 1 holds the port text, and it selects the branch: text containing "USB" is
			// tried first, then "LAN", and anything else is treated as a COM port.
			ListViewItem selItem = lstPrinter.SelectedItems[0];
			//USB
			if (selItem.SubItems[1].Text.IndexOf("USB") > -1) {
				bool bRet = New_Studio.clsUsb.UsbConnectChk(selItem.SubItems[1].Text);
				if (bRet) {
					rc = true;
					MessageBox.Show(this, "USB" + strMessage[4], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else {
					MessageBox.Show(this, "USB" + strMessage[5], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

			}
			//LAN
			else if (selItem.SubItems[1].Text.IndexOf("LAN") > -1) {
				New_Studio.clsSendCommand Clss = new New_Studio.clsSendCommand();

				//LANアドレスの設定
				Clss.SendType = 3;      //クラスの印刷種類　⇒　LAN
				Clss.IPAdress = txtIPAdress.Text;		//印刷機器のIPアドレスを入れる
				// For LAN, a status of -108 counts as failure and any other value as success.
				// LANClose is called after either outcome.
				int Jyotai = Clss.GetPrinterStatus_Teltavik(lstPrinter.SelectedItems[0].SubItems[1].Text, false);

				if (Jyotai == -108) {
					//失敗
					MessageBox.Show(this, "LAN " + strMessage[5], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else {
					rc = true;
					//成功
					MessageBox.Show(this, "LAN " + strMessage[4], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				Clss.LANClose();
			}
			//COM
			else {
				int i;
				i = iNowPrinterSelect;
				// iNowPrinterSelect below 3 uses the same status call as LAN, over a serial port.
				// Values of 3 or more take the RCL path.
				if (i < 3) {
					New_Studio.clsSendCommand Clss = new New_Studio.clsSendCommand();

					//シリアルポートの設定
					Clss.SendType = 1;      //クラスの印刷種類　⇒　COM
					// Sub-item 1 is reduced to its number, so "COM3" gives port 3. Sub-items 4 to
					// 8 supply baud rate, data bits, stop bits, parity and handshake, in that
					// order.
					Clss.PortNo = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[1].Text.Replace("COM", ""));	//COMﾎﾟｰﾄ
					Clss.Baudorate = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[4].Text);	//ﾎﾞｰﾚｰﾄ
					Clss.DataBits = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[5].Text);	//ﾃﾞｰﾀ
					Clss.StopBits = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[6].Text);	//ｽﾄｯﾌﾟﾋﾞｯﾄ
					Clss.Parity = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[7].Text);	//ﾊﾟﾘﾃｨﾋﾞｯﾄ
					Clss.Handshake = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[8].Text);	//ﾊﾝﾄﾞｼｪｲｸ

					int Jyotai = Clss.GetPrinterStatus_Teltavik(lstPrinter.SelectedItems[0].SubItems[1].Text, false);

					//失敗時
					if (Jyotai == -108) {
						System.Windows.Forms.MessageBox.Show(this, "COM " + strMessage[5], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else {
						rc = true;
						System.Windows.Forms.MessageBox.Show(this, "COM " + strMessage[4], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

				}
				else {

					New_Studio.clsSendCommand Clss = new New_Studio.clsSendCommand();

					//シリアルポートの設定
					Clss.PrinterType = enPrinterType.RCL;	//RCL
					// The RCL model is the selection minus 3, so iNowPrinterSelect 4 gives enum
					// value 1.
					Clss.RclPriType = (enRclPriType)(iNowPrinterSelect - 3);	//RCLの機種を判断
					Clss.SendType = 1;	//COM
					Clss.PortNo = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[1].Text.Replace("COM", "")); //COMﾎﾟｰﾄ
					Clss.Baudorate = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[4].Text); //ﾎﾞｰﾚｰﾄ
					Clss.DataBits = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[5].Text); //ﾃﾞｰﾀ
					Clss.StopBits = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[6].Text); //ｽﾄｯﾌﾟﾋﾞｯﾄ
					Clss.Parity = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[7].Text);  //ﾊﾟﾘﾃｨﾋﾞｯﾄ
					Clss.Handshake = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[8].Text); //ﾊﾝﾄﾞｼｪｲｸ

					// RCL uses a different status call, passing the pause-off checkbox. Here -10
					// means failure.
					int jyotai = Clss.GetPrinterStatus(chkRclPauseOff.Checked, false, 0, 0f);

					//RCLは成功時のみ表示する
					if (jyotai != -10) {
						rc = true;
						System.Windows.Forms.MessageBox.Show(this, "COM " + strMessage[4], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

				}
			}

			// Only printer type 4 writes the result into sub-item 2 of the selected row: message 3
			// on success, message 2 on failure.
			if (optPriType_4.Checked) {     //接続結果を一覧に表示
				if (rc) {
					lstPrinter.SelectedItems[0].SubItems[2].Text = strMessage[3];
				}
				else {
					lstPrinter.SelectedItems[0].SubItems[2].Text = strMessage[2];
				}
			}
		}


		/// <summary>
		/// ラベル配置数 縦
		/// </summary>
		private void numLblCntLength_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Each KeyUp/MouseUp handler below redraws the preview after an edit, but only once
			// bPreviewStart is set, so no drawing happens while the form is still being filled in.
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベル配置数 縦
		/// </summary>
		private void numLblCntLength_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベル配置数 横
		/// </summary>
		private void numLblCntSide_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベル配置数 横
		/// </summary>
		private void numLblCntSide_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベルサイズ 横・縦
		/// </summary>
		private void numLblWidth_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Label width edits redraw here, while its ValueChanged handler updates the size text
			// boxes.
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベルサイズ 横・縦
		/// </summary>
		private void numLblWidth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}
		private void numLblHeight_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}
		private void numLblHeight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ﾗﾍﾞﾙﾋﾟｯﾁ
		/// </summary>
		private void nudLabelPitch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The label pitch input has no ValueChanged handler in this part, so these two
			// handlers are its only preview trigger here.
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ﾗﾍﾞﾙﾋﾟｯﾁ
		/// </summary>
		private void nudLabelPitch_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ユーザー用紙サイズ 横
		/// </summary>
		private void numPaperWidth_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// User paper width edits redraw here; the matching ValueChanged handler refreshes the
			// size text boxes.
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ユーザー用紙サイズ 横
		/// </summary>
		private void numPaperWidth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		private void numPaperHeight_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		private void numPaperHeight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// 印刷位置 上
		/// </summary>
		private void numPosiTop_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The top offset stays visible in every layout ChkPosiSpace produces, so this redraw
			// applies to all label counts.
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// 印刷位置 上
		/// </summary>
		private void numPosiTop_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// 印刷位置 左
		/// </summary>
		private void numPosiLeft_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// 印刷位置 左
		/// </summary>
		private void numPosiLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベル間隔 上下
		/// </summary>
		private void numPosiSpaceTB_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The top/bottom spacing is hidden for printer type 4, so these handlers act only
			// while it is visible.
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベル間隔 上下
		/// </summary>
		private void numPosiSpaceTB_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベル間隔 左右
		/// </summary>
		private void numPosiSpaceLR_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The left/right spacing is shown only when more than one label is laid out, according
			// to ChkPosiSpace.
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}

		/// <summary>
		/// ラベル間隔 左右
		/// </summary>
		private void numPosiSpaceLR_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same redraw rule as above; releasing the mouse on the spin buttons also redraws the
			// preview.
			if (bPreviewStart) {
				piPreview.Refresh();
			}
		}
		#endregion
	}
}
