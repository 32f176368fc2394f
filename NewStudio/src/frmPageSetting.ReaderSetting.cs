/*
 * Reader and page-setting handlers of the print-settings form. The barcode reader's serial
 * settings are copied from combo boxes into a send command. The read area is previewed over the
 * captured image. Each reader tab's area is kept in `arMultiReaderSetting`, with the slot for tab
 * n at index n-1. Check boxes show or hide their dependent controls, asking for confirmation
 * before a setting is turned off. Once `bFormLoadFlg` is set, changes start `timer1` to blink the
 * send button. Other handlers send a back feed to the selected printer and round label sizes on
 * leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms.VisualStyles;

namespace New_Studio
{
	/// <summary>
	/// 印刷設定
	/// </summary>
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
		#region プリンタ設定保存メソッド

        /// <summary>
        /// 送信コマンド(リーダ設定保存)
        /// </summary>
        /// <param name="SendCommand"></param>
        private void ReadComSetting(clsSendCommand SendCommand)
		{
            // "COM3" becomes 3 once the "COM" prefix is removed and the rest is parsed.
            SendCommand.PortNo=clsTools.Parse_int(cmbBarReadPort.Text.Replace("COM",""));
            SendCommand.SendType=clsSendCommand.UsrPort.CommToIsh;
            SendCommand.Baudorate=clsTools.Parse_int(cmbBaudrate_R.Text);
            SendCommand.StopBits=clsTools.Parse_int(cmbStopBits_R.Text);
            // Handshake and Parity take the combo's list position rather than its text, so
            // reordering those combo items changes what is sent.
            SendCommand.Handshake=cmbFlowCtrl_R.SelectedIndex;
            SendCommand.DataBits=clsTools.Parse_int(cmbDataBits_R.Text);
            SendCommand.Parity=cmbParity_R.SelectedIndex;
		}

		#endregion
		
		#region 共通メソッド

		/// <summary>
		/// Reader type 0 maps a 751-unit-wide image onto the picture box; other types map a
		/// 1280-unit-wide image. For example, with type 0 and a box 300 px wide, fScale is about
		/// 2.503, so a left value of 150 is drawn at about 59.9 px.
		/// </summary>
		private void picBarImage_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			float fScale = 0f;
			if(this.cmbReaderType.SelectedIndex == 0)
			{
				fScale = 751F / this.picBarImage.Width;
			}
			else
			{
				fScale = 1280F / this.picBarImage.Width;
			}

			float iLeft = (float)this.nudReadL.Value / fScale;
			float iTop = (float)this.nudReadT.Value / fScale;
			float iRight = (float)this.nudReadR.Value / fScale;
			float iBottom = (float)this.nudReadB.Value / fScale;
			
			// Tab 0 has no read area of its own, so the whole image is framed and nothing is
			// greyed.
			if(this.utabReader.SelectedTab.Index == 0)
			{
				iLeft = 0F;
				iTop = 0F;
				iRight = this.picBarImage.Width;
				iBottom = this.picBarImage.Height;
			}

			// With no captured bitmap, only the grey bands and the frame are drawn.
			if(this.bmReaderImage != null)
			{
				g.DrawImage(this.bmReaderImage, 0, 0, this.picBarImage.Width, this.picBarImage.Height);
			}
			// These four fills grey the parts above, below, left and right of the read area; any
			// part that runs past the box edge is simply clipped.
			g.FillRectangle(Brushes.LightGray, 0,0, this.picBarImage.Width, iTop);
			g.FillRectangle(Brushes.LightGray, 0,iBottom, this.picBarImage.Width, this.picBarImage.Height);
			g.FillRectangle(Brushes.LightGray, 0,iTop, iLeft, iBottom);
			g.FillRectangle(Brushes.LightGray, iRight, iTop, this.picBarImage.Width, iBottom);
			Pen Pen = Pens.Black;
			g.DrawRectangle(Pen, iLeft, iTop, iRight - iLeft, iBottom - iTop);
		}

		/// <summary>
		/// The area check runs only while `bReaderAreaChkFlg` is set. The tab-change handler clears
		/// it while it loads the four values one at a time, so half-updated areas are not checked.
		/// Types other than 0 and 1 skip the check but still repaint.
		/// </summary>
		private void nudReadT_ValueChanged(object sender, System.EventArgs e)
		{
			if(this.bReaderAreaChkFlg)
			{
				if(this.cmbReaderType.SelectedIndex == 0)
				{
					BarAreaChk_Key((int)this.nudReadL.Value, (int)this.nudReadT.Value, (int)this.nudReadR.Value ,(int)this.nudReadB.Value);
				}
				else if(this.cmbReaderType.SelectedIndex == 1)
				{
					BarAreaChk_Token((int)this.nudReadL.Value, (int)this.nudReadT.Value, (int)this.nudReadR.Value ,(int)this.nudReadB.Value);
				}
				this.picBarImage.Refresh();
			}
		}

		private void cmbBarReadPort_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.lblReaderCom.Text = this.cmbBarReadPort.Text;
		}

		/// <summary>
		/// The track bar works in tenths; a value of 15 shows as "1.5".
		/// </summary>
		private void tbarSLTOffPosi_ValueChanged(object sender, System.EventArgs e)
		{
			this.lblSITOffPosi.Text = (this.tbarSITOffPosi.Value * 0.1).ToString();
		}

		private void chkSLTOffPosi_CheckedChanged(object sender, System.EventArgs e)
		{
            // Turning the option off needs confirmation; Cancel puts the check back, so the
            // dependent controls stay visible.
            if (this.chkSITOffPosi.Checked == false)
			{
				if(MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", 
					MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.Cancel)
				{
                    this.chkSITOffPosi.Checked = true;
				}
			}
            this.tbarSITOffPosi.Visible = this.chkSITOffPosi.Checked;
            this.lblSITOffPosi.Visible = this.chkSITOffPosi.Checked;
            this.lblSITOffPosi_Unit.Visible = this.chkSITOffPosi.Checked;
		}

		private void chkUseSISundou_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkUseSISundou.Checked == false)
			{
				if(MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", 
					MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.Cancel)
				{

					this.chkUseSISundou.Checked = true;
				}
			}
			this.tbarSISundou.Visible = this.chkUseSISundou.Checked;
			this.lblSISundou.Visible = this.chkUseSISundou.Checked;
			this.lblSISundou_Unit.Visible = this.chkUseSISundou.Checked;
			this.lblSISundou2.Visible = this.chkUseSISundou.Checked;
			this.cmbSISundouTimes.Visible = this.chkUseSISundou.Checked;
			// The label is refreshed here so it shows the current track bar value when the
			// controls reappear.
			tbarSISundou_ValueChanged(sender, e);
		}

		private void tbarSISundou_ValueChanged(object sender, System.EventArgs e)
		{
			// The display starts at 0.5 and rises in tenths; track bar 0 shows "0.5" and 10 shows
			// "1.5".
			this.lblSISundou.Text = (Convert.ToDouble(this.tbarSISundou.Value) * 0.1 + 0.5).ToString();
		}

		private void chkSITOffTime_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkSITOffTime.Checked == false)
			{
				if(MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", 
					MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					this.chkSITOffTime.Checked = true;
				}
			}
			this.nudSITOffTime.Visible = this.chkSITOffTime.Checked;
			this.lblSITOffTime.Visible = this.chkSITOffTime.Checked;
		}

		private void chkSILabelNo_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkSILabelNo.Checked == false)
			{
				if(MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", 
					MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					this.chkSILabelNo.Checked = true;
				}
			}
			this.nudSILabelNo.Visible = this.chkSILabelNo.Checked;
		}

		private void nudReader_ValueChanged(object sender, System.EventArgs e)
		{
			ReaderLoopVisible();
		}

		private void chkRerderLoop_CheckedChanged(object sender, System.EventArgs e)
		{
			ReaderLoopVisible();
		}

		/// <summary>
		/// When looping is on, tabs 1 to the chosen count are visible; a count of 2 shows tabs 1
		/// and 2. With looping off, only tab 1 stays. Tab 0 is never touched. A count outside 1 to
		/// 4 leaves the tabs as they were.
		/// </summary>
		private void ReaderLoopVisible()
		{
			if(this.chkRerderLoop.Checked)
			{
				this.nudReaderCnt.Visible = true;
				if(this.nudReaderCnt.Value == 1)
				{
					this.utabReader.Tabs[1].Visible = true;
					this.utabReader.Tabs[2].Visible = false;
					this.utabReader.Tabs[3].Visible = false;
					this.utabReader.Tabs[4].Visible = false;
				}
				else if(this.nudReaderCnt.Value == 2)
				{
					this.utabReader.Tabs[1].Visible = true;
					this.utabReader.Tabs[2].Visible = true;
					this.utabReader.Tabs[3].Visible = false;
					this.utabReader.Tabs[4].Visible = false;
				}
				else if(this.nudReaderCnt.Value == 3)
				{
					this.utabReader.Tabs[1].Visible = true;
					this.utabReader.Tabs[2].Visible = true;
					this.utabReader.Tabs[3].Visible = true;
					this.utabReader.Tabs[4].Visible = false;
				}
				else if(this.nudReaderCnt.Value == 4)
				{
					this.utabReader.Tabs[1].Visible = true;
					this.utabReader.Tabs[2].Visible = true;
					this.utabReader.Tabs[3].Visible = true;
					this.utabReader.Tabs[4].Visible = true;
				}
			}
			else
			{
				this.nudReaderCnt.Visible = false;
				this.utabReader.Tabs[1].Visible = true;
				this.utabReader.Tabs[2].Visible = false;
				this.utabReader.Tabs[3].Visible = false;
				this.utabReader.Tabs[4].Visible = false;
			}
			// Before the form has finished loading, changes do not start the blinking prompt.
			if(this.bFormLoadFlg)
			{
				this.timer1.Enabled = true;
			}
		}

		private void utabReader_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Reselecting the current tab does nothing, so the stored values are not rewritten.
			if(this.iBarReadTabNo == e.Tab.Index)
				return ;

			if(e.Tab.Index == 0)
			{
				this.gbReaderArea.Visible = false;
				this.picBarImage.Enabled = false;
				this.btnCapture.Visible = true;
				this.btnBarReadTest.Visible = true;
			}
			else
			{
				this.gbReaderArea.Visible = true;
				this.picBarImage.Enabled = true;
				this.btnCapture.Visible = false;
				this.btnBarReadTest.Visible = false;
			}
			// The area shown on screen is first written back to the slot of the tab being left.
			// Leaving tab 0 saves nothing, because that tab has no slot and its full-image values
			// must not overwrite a reader's area.
			if(this.iBarReadTabNo > 0)
			{
				clsBarReadSetting BarReadSetting = (clsBarReadSetting)this.arMultiReaderSetting[this.iBarReadTabNo-1];
				SetReaderSettingScr(BarReadSetting);
			}
			
			if(e.Tab.Index > 0)
			{
				clsBarReadSetting BarReadSetting = (clsBarReadSetting)this.arMultiReaderSetting[e.Tab.Index-1];
				// Stored values are only checked against each control's Maximum, so an area saved
				// under a larger image is pinned to the largest allowed value.
				this.bReaderAreaChkFlg = false;
				if(BarReadSetting.BarReadArea_L > this.nudReadL.Maximum)
				{
					this.nudReadL.Value = this.nudReadL.Maximum;
				}
				else
				{
					this.nudReadL.Value = BarReadSetting.BarReadArea_L;
				}
				if(BarReadSetting.BarReadArea_T > this.nudReadT.Maximum)
				{
					this.nudReadT.Value = this.nudReadT.Maximum;
				}
				else
				{
					this.nudReadT.Value = BarReadSetting.BarReadArea_T;
				}
				if(BarReadSetting.BarReadArea_R > this.nudReadR.Maximum)
				{
					this.nudReadR.Value = this.nudReadR.Maximum;
				}
				else
				{
					this.nudReadR.Value = BarReadSetting.BarReadArea_R;
				}
				if(BarReadSetting.BarReadArea_B > this.nudReadB.Maximum)
				{
					this.nudReadB.Value = this.nudReadB.Maximum;
				}
				else
				{
					this.nudReadB.Value = BarReadSetting.BarReadArea_B;
				}
				this.bReaderAreaChkFlg = true;

			}
			else
			{
				// Tab 0 shows the whole image: top and left go to their minimums, right and bottom
				// to their maximums.
				this.bReaderAreaChkFlg = false;
				this.nudReadT.Value = this.nudReadT.Minimum;
				this.nudReadL.Value = this.nudReadL.Minimum;
				this.nudReadR.Value = this.nudReadR.Maximum;
				this.nudReadB.Value = this.nudReadB.Maximum;
				this.bReaderAreaChkFlg = true;
			}
			// The index is recorded only after saving and loading, because the save step above
			// relies on it still naming the previous tab.
			this.iBarReadTabNo = e.Tab.Index;
			this.picBarImage.Refresh();
		}
		/// <summary>
		/// Despite its name, this copies the on-screen values into the settings object, not the
		/// other way round.
		/// </summary>
		private void SetReaderSettingScr(clsBarReadSetting BarReadSetting)
		{
			BarReadSetting.BarReadArea_L = (int)this.nudReadL.Value;
			BarReadSetting.BarReadArea_T = (int)this.nudReadT.Value;
			BarReadSetting.BarReadArea_R = (int)this.nudReadR.Value;
			BarReadSetting.BarReadArea_B = (int)this.nudReadB.Value;
		}

		private void gbReader_Enter(object sender, System.EventArgs e)
		{
		}

		private void chkReadBar_00_CheckedChanged(object sender, System.EventArgs e)
		{
			SetRerderMultiVisible();
		}

		/// <summary>
		/// With multi-read on, each checked barcode type shows its count control; with it off, all
		/// count controls are hidden.
		/// </summary>
		private void SetRerderMultiVisible()
		{
			if(this.chkReaderMal.Checked)
			{
				if(this.chkReadBar_00.Checked)
				{
					this.nudReaderMulti_00.Visible = true;
				}
				else
				{
					this.nudReaderMulti_00.Visible = false;
				}
				if(this.chkReadBar_01.Checked)
				{
					this.nudReaderMulti_01.Visible = true;
				}
				else
				{
					this.nudReaderMulti_01.Visible = false;
				}
				if(this.chkReadBar_02.Checked) //I2of5
				{
					this.nudReaderMulti_02.Visible = true;
					this.lblITFKeta.Visible = true;
					this.nudITFKeta.Visible = true;
				}
				else
				{
					this.nudReaderMulti_02.Visible = false;
					this.lblITFKeta.Visible = false;
					this.nudITFKeta.Visible = false;
				}
				if(this.chkReadBar_03.Checked)
				{
					this.nudReaderMulti_03.Visible = true;
				}
				else
				{
					this.nudReaderMulti_03.Visible = false;
				}
				if(this.chkReadBar_04.Checked)
				{
					this.nudReaderMulti_04.Visible = true;
				}
				else
				{
					this.nudReaderMulti_04.Visible = false;
				}
				if(this.chkReadBar_05.Checked)
				{
					this.nudReaderMulti_05.Visible = true;
				}
				else
				{
					this.nudReaderMulti_05.Visible = false;
				}
				if(this.chkReadBar_06.Checked)
				{
					this.nudReaderMulti_06.Visible = true;
				}
				else
				{
					this.nudReaderMulti_06.Visible = false;
				}
				if(this.chkReadBar_07.Checked)
				{
					this.nudReaderMulti_07.Visible = true;
				}
				else
				{
					this.nudReaderMulti_07.Visible = false;
				}
				if(this.chkReadBar_08.Checked)
				{
					this.nudReaderMulti_08.Visible = true;
				}
				else
				{
					this.nudReaderMulti_08.Visible = false;
				}
				if(this.chkReadBar_09.Checked)
				{
					this.nudReaderMulti_09.Visible = true;
				}
				else
				{
					this.nudReaderMulti_09.Visible = false;
				}
				if(this.chkReadBar_10.Checked)
				{
					this.nudReaderMulti_10.Visible = true;
				}
				else
				{
					this.nudReaderMulti_10.Visible = false;
				}
			}
			else
			{
				this.nudReaderMulti_00.Visible = false;
				this.nudReaderMulti_01.Visible = false;
				this.nudReaderMulti_02.Visible = false;
				this.nudReaderMulti_03.Visible = false;
				this.nudReaderMulti_04.Visible = false;
				this.nudReaderMulti_05.Visible = false;
				this.nudReaderMulti_06.Visible = false;
				this.nudReaderMulti_07.Visible = false;
				this.nudReaderMulti_08.Visible = false;
				this.nudReaderMulti_09.Visible = false;
				this.nudReaderMulti_10.Visible = false;
			}

			if(this.bFormLoadFlg)
			{
				this.timer1.Enabled = true;
			}

			// This block runs whatever `chkReaderMal` says, so the ITF digit controls end up
			// following only `chkReadBar_02`.
			if(this.chkReadBar_02.Checked)
			{
				this.lblITFKeta.Visible = true;
				this.nudITFKeta.Visible = true;
			}
			else
			{
				this.lblITFKeta.Visible = false;
				this.nudITFKeta.Visible = false;
			}

		
		}

		/// <summary>
		/// Each tick swaps the send button between black and red, and `bTenmetsuFlg` records which
		/// colour is showing.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if(this.bTenmetsuFlg)
			{
				this.btnSendReader.ForeColor = System.Drawing.Color.Black;
				this.bTenmetsuFlg = false;
			}
			else
			{
				this.btnSendReader.ForeColor = System.Drawing.Color.Red;
				this.bTenmetsuFlg = true;
			}
		}

		private void nudReaderMulti_00_ValueChanged(object sender, System.EventArgs e)
		{
			if(this.bFormLoadFlg)
			{
				this.timer1.Enabled = true;
			}
		}

		private void chkReaderMal2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.bFormLoadFlg)
			{
				this.timer1.Enabled = true;
			}
		}
		
        /// <summary>
        /// プリンタ送り
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnBackFeed_Click(object sender, System.EventArgs e)
		{
			string strStatus="";
			string strStatus2="";

			// This early return happens before the form is disabled, so nothing needs restoring.
			if(lstPrinter.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			//マウスカーソルを砂時計ｶｰｿﾙに
			this.Enabled=false;
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;	
			clsSendCommand SendCommand=new clsSendCommand();

			//リストビューアから選択しているプリンタを取得
			ListViewItem SelectPrinter=lstPrinter.SelectedItems[0];
            // The status is read only when the printer label contains `SLName` or `SIName`.
            // Otherwise `strStatus` stays empty and the feed is always sent.
            if (this.lblPrinter_PSet.Text.IndexOf(SLName) > -1 || this.lblPrinter_PSet.Text.IndexOf(SIName) > -1)
            {
				//送信先選択
                if (SelectPrinter.SubItems[1].Text.IndexOf("USB") > -1)
				{
					//ﾎﾟｰﾄがＵＳＢなら
					SendCommand.SendType = clsSendCommand.UsrPort.UsbToIsh;
					// "USB2" gives port 2, while the full port text is passed on for the status
					// query.
					SendCommand.PortNo = clsTools.Parse_int(SelectPrinter.SubItems[1].Text.Replace("USB", ""));
					strStatus = clsUsb.GetUsbStatus_SISL(SelectPrinter.SubItems[1].Text);
                }
                else if (SelectPrinter.SubItems[1].Text.IndexOf("COM") > -1)
				{
					//ﾎﾟｰﾄがＣＯＭなら
					SendCommand.SendType=clsSendCommand.UsrPort.CommToIsh;
					SendCommand.PortNo=clsTools.Parse_int(SelectPrinter.SubItems[1].Text.Replace("COM",""));
					// The COM query uses the baud rate held by `classMyPage`'s send command; the
					// other serial settings on this new command keep their defaults.
					SendCommand.Baudorate=classMyPage.SendCommand.Baudorate;
					strStatus=SendCommand.GetPrinterData_TeltavikStatus();
				}
                else if (SelectPrinter.SubItems[1].Text.IndexOf("LAN") > -1)
				{
					//ﾎﾟｰﾄがＬＡＮなら
					SendCommand.SendType=clsSendCommand.UsrPort.Lan;
					SendCommand.IPAdress=this.txtIPAdress.Text;
					strStatus=SendCommand.GetPrinterData_TeltavikStatus();
				}
			}

            if(strStatus!="")
			{
				// The status code is the last five characters without the final one: it takes the
				// right five, then the left four of those.
				strStatus2=clsTools.Left(clsTools.Right(strStatus,5),4);
			}

            //そのままﾌｨｰﾄﾞ(印字途中はﾌｨｰﾄﾞしないため)
            if (strStatus2.Equals("8C00")==false)
			{
                // The form stays disabled through the send and the half-second wait.
                SendCommand.SendBackFeedSL();
				System.Threading.Thread.Sleep(500);
			}
			this.Enabled=true;
		}

		private void tbarSLDensity_Scroll(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Only checking this option shows `grpJob` and, once preview has started, refreshes the
		/// printer view with mode 4. Unchecking it changes nothing here.
		/// </summary>
		private void optPriType_5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optPriType_5.Checked)
			{
				this.grpJob.Visible = true;
				if(this.bPreviewStart)
				{
					SetPrinterView(4,"");
				}
			}
		}


		private void btnTecPriAdd_Click(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// 同報間隔(待機なし)　チェックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSIInterval_CheckedChanged(object sender, System.EventArgs e)
        {
            this.nudSIInterval.Visible = chkSIInterval.Checked;
            this.lblMsec.Visible = chkSIInterval.Checked;
            this.chkSIInterval.Visible = chkSIInterval.Checked;
        }

        /// <summary>
        /// ラベル左余白イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numPosiLeft_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// ラベル横　フォーカスを失った時  !!最重要!!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numLblWidth_Leave(object sender, EventArgs e)
        {
             //SR004の場合 ラベル横が切り捨てになるため(3/8,3/16単位へ)切り上げのためのメソッド
            if (this.optPriType_4.Checked && this.iNowPrinterSelect >= 3)
            {
                // The width step follows the logo-size option: 1.016 when it is checked, 0.127
                // otherwise. This keeps rounding the same as the increment set in
                // `chkSRLogoSize_CheckedChanged`.
                if (this.chkSRLogoSize.Checked)
                {
                    numLblWidth.Value = clsTools.SetRclPoint(this.numLblWidth.Value, 1.016m); //必ず1.016で処理する
                }
                else
                {
                    numLblWidth.Value = clsTools.SetRclPoint(this.numLblWidth.Value, 0.127m);//必ず0.127で処理する
                }
            }
        }
        /// <summary>
        /// ラベル縦　フォーカスを失った時  !!最重要!!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void numLblHeight_Leave(object sender, EventArgs e)
        {
            //SR004の場合 ラベル縦が切り捨てになるため切り上げのためのメソッド
			if (this.optPriType_4.Checked && this.iNowPrinterSelect >= 3)
			{
				 // Height uses a 0.254 step whatever the logo-size option says.
				 numLblHeight.Value = clsTools.SetRclPoint(this.numLblHeight.Value, 0.254m);  //必ず0.254で処理する
				 
			}

		}

        /// <summary>
        /// Pitch is rounded to 0.254 steps under the same printer condition as width and height.
        /// </summary>
        private void nudLabelPitch_Leave(object sender, EventArgs e)
        {
            if (this.optPriType_4.Checked && this.iNowPrinterSelect >= 3)
            {
                // The rounding only happens when focus leaves the control, so values typed in are
                // kept as they are until then.
                nudLabelPitch.Value = clsTools.SetRclPoint(this.nudLabelPitch.Value, 0.254m);  //必ず0.254で処理する
            }
        }

        /// <summary>
        /// ロゴサイズ　チェックが変わった時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSRLogoSize_CheckedChanged(object sender, EventArgs e)
        {
            // Minimum is raised before Value is set so the step and the lower bound agree. A
            // rounded width below 1.016 is forced up to 1.016.
            if (this.chkSRLogoSize.Checked)
            {
                this.numLblWidth.Increment = 1.016m;
                this.numLblWidth.Minimum = 1.016m;
                decimal dWidth = clsTools.SetRclPoint(this.numLblWidth.Value, 1.016m);
                if (dWidth < 1.016m)
                {
                    this.numLblWidth.Value = 1.016m;
                }
                else
                {
                    this.numLblWidth.Value = dWidth;
                }
            }
            else
            {
                // Turning the option off only restores the finer 0.127 step and minimum; the
                // current width is left as it is.
                this.numLblWidth.Increment = 0.127m;
                this.numLblWidth.Minimum = 0.127m;
            }
        }
        #endregion

    }
}
