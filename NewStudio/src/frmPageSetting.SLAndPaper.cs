/*
 * Event handlers and helpers for a page-setup form's printer, paper and strip/peel settings.
 * Slider handlers show scaled slider values in labels, and the density handler also colours its
 * label, either against per-paper target windows or against generic thresholds. Tabs 1, 2 and 4
 * can only be entered once the printer list has items; entering one copies the chosen printer into
 * shared fields and calls PutComboPaperSize to refill three index-aligned combos (name, number,
 * size). Choosing a paper reads the number and size combos at the name combo's index, fills the
 * size text boxes, stores iNowPaperNo and refreshes the preview. The handlers share state with the
 * rest of the partial class: sNowPrinterName, iNowPrinterSelect, iNowPaperNo, sNowPaperName and
 * the cache pair iNowPrinterNum and sNowPrinterNum.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace New_Studio
{
	/// <summary>
	/// ページ設定フォームクラス
	/// </summary>
	internal partial class frmPageSetting
        : System.Windows.Forms.Form
	{
        /// <summary>
        /// 「キャンセル」ボタンのクリックイベント処理
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// 剥離タイプ： チェックバー上げ下げイベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void tbarSLSpeed_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// Each slider step is 25 display units, so a Value of 4 shows "100".
			lblSLSpeed.Text = (tbarSLSpeed.Value * 25).ToString();
		}

        /// <summary>
        /// エネルギー値： チェックバー上げ下げイベント②
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void tbarSLDensity_ValueChanged(System.Object sender, System.EventArgs e)
		{
			lblSLDensity.Text = (tbarSLDensity.Value).ToString();

			// Per-paper colouring needs all three: chkSLSpeed (not chkSLDensity) checked, SIName
			// found in the current printer name, and chkSIPaperType checked; otherwise the generic
			// thresholds in the else branch apply. Changing these boxes does not recolour the
			// label; that happens on the next density change.
			if(chkSLSpeed.Checked == true && sNowPrinterName.IndexOf(SIName) > -1 && chkSIPaperType.Checked == true)
			{
				// A SelectedIndex outside 0 to 9, including -1 with nothing selected, matches no
				// case and leaves the previous colour in place.
				switch(cmbSIPaperInk.SelectedIndex)
				{
					// SM80H / クローバー BX
					case 0:
						lblSLDensity.ForeColor = Color.Black;
						break;
					
					// クローバー 80S
					case 1:
						// Green for 80 through 100 inclusive; for example, 101 gives Black.
						if(Math.Abs(tbarSLDensity.Value - 90) <= 10)
						{
							lblSLDensity.ForeColor = Color.LimeGreen;
						}
						else
						{
							lblSLDensity.ForeColor = Color.Black;
						}
						break;

					// クローバー GX
					case 2:
						// Green for 70 through 90 inclusive.
						if(Math.Abs(tbarSLDensity.Value - 80) <= 10)
						{
							lblSLDensity.ForeColor = Color.LimeGreen;
						}
						else
						{
							lblSLDensity.ForeColor = Color.Black;
						}
						break;

					// クローバーＧＰ／ＧＮ
					case 3:
						// Green for 85 through 95 inclusive; case 4 uses the same window.
						if(Math.Abs(tbarSLDensity.Value - 90) <= 5)
						{
							lblSLDensity.ForeColor = Color.LimeGreen;
						}
						else
						{
							lblSLDensity.ForeColor = Color.Black;
						}
						break;

					// クローバーＳＧＰ
					case 4:
						if(Math.Abs(tbarSLDensity.Value - 90) <= 5)
						{
							lblSLDensity.ForeColor = Color.LimeGreen;
						}
						else
						{
							lblSLDensity.ForeColor = Color.Black;
						}
						break;

					// アルクレート
					case 5:
						// The only window written as explicit bounds: 60 through 90 inclusive.
						if(tbarSLDensity.Value >= 60 && tbarSLDensity.Value <= 90)
						{
							lblSLDensity.ForeColor = Color.LimeGreen;
						}
						else
						{
							lblSLDensity.ForeColor = Color.Black;
						}
						break;

					// リンテック・アルテック
					case 6:
						// Green for 80 through 90 inclusive.
						if(Math.Abs(tbarSLDensity.Value - 85) <= 5)
						{
							lblSLDensity.ForeColor = Color.LimeGreen;
						}
						else
						{
							lblSLDensity.ForeColor = Color.Black;
						}
						break;

					// 富士フィルム
					case 7:
						// Green for 70 through 90, the same window as case 2.
						if(Math.Abs(tbarSLDensity.Value - 80) <= 10)
						{
							lblSLDensity.ForeColor = Color.LimeGreen;
						}
						else
						{
							lblSLDensity.ForeColor = Color.Black;
						}
						break;

					// その他
					case 8:
						// Green for 65 through 85 inclusive.
						if(Math.Abs(tbarSLDensity.Value - 75) <= 10)
						{
							lblSLDensity.ForeColor = Color.LimeGreen;
						}
						else
						{
							lblSLDensity.ForeColor = Color.Black;
						}
						break;

					// Like case 0, this index never highlights.
					case 9:
						lblSLDensity.ForeColor = Color.Black;
						break;
				}
			}
			else
			{
				// The slider value is an integer, so above 105 is red, 101 to 105 is orange, and
				// 100 or less is black.
				if(tbarSLDensity.Value > 105)
				{
					lblSLDensity.ForeColor = Color.Red;
				}
				else if(tbarSLDensity.Value > 100)
				{
					lblSLDensity.ForeColor = Color.Orange;
				}
				else
				{
					lblSLDensity.ForeColor = Color.Black;
				}
			}
		}

        /// <summary>
        /// 剥離ピッチ： チェックバー上げ下げイベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void tbarSLPeelPosi_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// Each step is 0.1, so a Value of 25 shows 2.5, formatted with the current culture's
			// decimal separator.
			lblSLPeelPosi.Text = (tbarSLPeelPosi.Value * 0.1).ToString();
		}

        /// <summary>
        /// 「チェック値を使用する」チェックボックスの変更イベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void chkSLSpeed_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Unchecking asks for confirmation with strMessage[0]. On Cancel, setting Checked back
			// to true raises this handler again inside the first call. That nested call skips the
			// prompt and shows the controls, and then the outer call carries on with Checked
			// already true.
			if(chkSLSpeed.Checked == false)
			{
				if(MessageBox.Show(this, strMessage[0], "Label Studio .NET",
									MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					chkSLSpeed.Checked = true;
				}
			}

			// Visibility follows the final state, after any revert above.
			tbarSLSpeed.Visible = (chkSLSpeed.Checked == true);
			lblSLSpeed.Visible = (chkSLSpeed.Checked == true);
			lblSLSpeed_Unit.Visible = (chkSLSpeed.Checked == true);
			// Called after visibility is set, so tbarSLSpeed_Scroll sees the final checked state;
			// the density and peel handlers make no such call.
			tbarSLSpeed_Scroll(sender, e);
		}

        /// <summary>
        /// 「チェック値を使用する」チェックボックスの変更イベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void chkSLDensity_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Same confirm-and-revert pattern as the speed checkbox.
			if(chkSLDensity.Checked == false)
			{
				if(MessageBox.Show(this, strMessage[0], "Label Studio .NET",
									MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					chkSLDensity.Checked = true;
				}
			}

			tbarSLDensity.Visible = (chkSLDensity.Checked == true);
			lblSLDensity.Visible = (chkSLDensity.Checked == true);
			lblSLDensity_Unit.Visible = (chkSLDensity.Checked == true);
		}

        /// <summary>
        /// 「チェック値を使用する」チェックボックスの変更イベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void chkSLPeelPosi_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Same confirm-and-revert pattern as the speed checkbox.
			if(chkSLPeelPosi.Checked == false)
			{
				if(MessageBox.Show(this, strMessage[0], "Label Studio .NET",
									MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					chkSLPeelPosi.Checked = true;
				}
			}

			tbarSLPeelPosi.Visible = (chkSLPeelPosi.Checked == true);
			lblSLPeelPosi.Visible = (chkSLPeelPosi.Checked == true);
			lblSLPeelPosi_Unit.Visible = (chkSLPeelPosi.Checked == true);
		}

        private void utabPage_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// Steps and minimums go back to 1 on every tab change. Only the option-4 branch
			// further down sets them to fractional values again.
			numLblWidth.Increment = 1;
			numLblHeight.Increment = 1;
			nudLabelPitch.Increment = 1;

			numLblWidth.Minimum = 1;
			numLblHeight.Minimum = 1;
			nudLabelPitch.Minimum = 1;


			// When iPageFlg is not 0, the handler does nothing more than the reset above.
			if(iPageFlg == 0)
			{
				if(utabPage.ActiveTab.Index == 1 || utabPage.ActiveTab.Index == 2 || utabPage.ActiveTab.Index == 4
					)
				{
					// With an empty printer list the warning text depends on the printer-type
					// option. The tab is then forced back to 0, and the method returns before any
					// printer state is read.
					if(lstPrinter.Items.Count == 0)
					{
						if(optPriType_1.Checked == true)
						{
							MessageBox.Show(this, strMessage[8], "Label Studio .NET",
											MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else if(optPriType_5.Checked == true)
						{
							// Uses strMessage[9] with a fixed prefix for option 5.
							MessageBox.Show(this, "TEC " + strMessage[9], "Label Studio .NET",
											MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							MessageBox.Show(this, strMessage[9], "Label Studio .NET",
											MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}

						// ここの時点ではまだプリンタが選択されていない
						utabPage.Tabs[0].Selected = true;
						return;
					}

					lblPrinter_Page.Text = sNowPrinterName;
					lblPrinter_PSet.Text = sNowPrinterName;
					lblPrinter_Rcl.Text = sNowPrinterName;

					if(lstPrinter.SelectedItems.Count == 0)
					{
						// Reselects the remembered item when the list has lost its selection;
						// iNowPrinterSelect must be a valid index into lstPrinter.Items here.
						lstPrinter.Items[iNowPrinterSelect].Selected = true;
					}

					sNowPrinterName = lstPrinter.SelectedItems[0].Text;

					if(utabPage.ActiveTab.Index == 1)	// プリンタ設定
					{
						// PutComboPaperSize returns at once for options 3 and 4, so for option 4
						// the paper combos are not reloaded here.
						PutComboPaperSize(sNowPaperName, iNowPaperNo);
						piPreview.Refresh();
						
						// For option 4 with a printer index above 2, the size fields step in
						// fractions. Width steps 1.016 or 0.127 depending on chkSRLogoSize, while
						// height and pitch step 0.254. The width minimum stays 0.127 even when its
						// step is 1.016.
						if(optPriType_4.Checked == true && iNowPrinterSelect > 2)
						{
                            if(chkSRLogoSize.Checked == true)
                            {
							    numLblWidth.Increment = 1.016m;
                            }
                            else
                            {
							    numLblWidth.Increment = 0.127m;
                            }

							numLblHeight.Increment = 0.254m;
							nudLabelPitch.Increment = 0.254m;

							numLblWidth.Minimum = 0.127m;

							numLblHeight.Minimum = 0.254m;
							nudLabelPitch.Minimum = 0.254m;
						}
					}

					// Runs on every entry into tabs 1, 2 and 4, not only the printer tab.
					ChkPosiSpace();
				}
			}
		}

        /// <summary>
        /// 「指定枚数で...」チェックボックスの変更イベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void chkJobChk_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			numJobChkCnt.Enabled = chkJobChk.Checked;
		}

        /// <summary>
        /// 用紙コンボボックスの変更イベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void cmbPaperName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// cmbPaperNo and cmbPaperSize are filled in the same loop as cmbPaperName, so one
			// index gives the matching number and size. A valid selection is required.
			txtPaperNum.Text = cmbPaperNo.Items[cmbPaperName.SelectedIndex].ToString();

			// Stored sizes are divided by 10 for display; for example, a Width of 2100 shows
			// "210".
			Size sPaperSize = (Size)cmbPaperSize.Items[cmbPaperName.SelectedIndex];

			// Unit code 0 shows the numbers as they are; any other code passes them through
			// clsTools.MIComv_Scr first.
			if(clsOption.UnitCode == 0)
			{
				// With optPrintOrientation1 checked, width and height are swapped for both the
				// label size and the printable size.
				if(optPrintOrientation1.Checked == false)
				{
					txtLblWidth.Text = ((float)sPaperSize.Width / 10f) .ToString();
					txtLblHeight.Text = ((float)sPaperSize.Height / 10f).ToString();

                    // The printable size is looked up by printer name and the paper number just
                    // written to txtPaperNum.
                    SizeF mmPrintSize = clsPrinter_Win.GetPaperSizeReal(sNowPrinterName, clsTools.Parse_int(txtPaperNum.Text));
                    txtPrintWidth.Text = mmPrintSize.Width.ToString();
                    txtPrintHeight.Text = mmPrintSize.Height.ToString();
				}
				else
				{
					txtLblHeight.Text = ((float)sPaperSize.Width / 10f).ToString();
					txtLblWidth.Text = ((float)sPaperSize.Height / 10f).ToString();

                    SizeF mmPrintSize = clsPrinter_Win.GetPaperSizeReal(sNowPrinterName, clsTools.Parse_int(txtPaperNum.Text));
                    txtPrintHeight.Text = mmPrintSize.Width.ToString();
                    txtPrintWidth.Text = mmPrintSize.Height.ToString();
				}
			}
			else
			{
				if(optPrintOrientation1.Checked == false)
				{
					txtLblWidth.Text = clsTools.MIComv_Scr((float)sPaperSize.Width / 10f).ToString();
					txtLblHeight.Text = clsTools.MIComv_Scr((float)sPaperSize.Height / 10f).ToString();

					// In this branch the real size is rounded to whole numbers before conversion,
					// and sPaperSize is reused for it, so 203.6 is converted as 204.
					sPaperSize = Size.Round(clsPrinter_Win.GetPaperSizeReal(sNowPrinterName, clsTools.Parse_int(txtPaperNum.Text)));
					txtPrintWidth.Text = clsTools.MIComv_Scr(sPaperSize.Width).ToString();
					txtPrintHeight.Text = clsTools.MIComv_Scr(sPaperSize.Height).ToString();
				}
				else
				{
					txtLblHeight.Text = clsTools.MIComv_Scr((float)sPaperSize.Width / 10f).ToString();
					txtLblWidth.Text = clsTools.MIComv_Scr((float)sPaperSize.Height / 10f).ToString();

					sPaperSize = System.Drawing.Size.Round(clsPrinter_Win.GetPaperSizeReal(sNowPrinterName, clsTools.Parse_int(txtPaperNum.Text)));
					txtPrintHeight.Text = clsTools.MIComv_Scr(sPaperSize.Width).ToString();
					txtPrintWidth.Text = clsTools.MIComv_Scr(sPaperSize.Height).ToString();
				}
			}

			// Only this paper number shows the custom-size checkbox, and the group's visibility
			// follows that box. Any other number hides both and unchecks the box, so a custom
			// choice is not carried over to a standard paper.
			if(txtPaperNum.Text == "256")	// ユーザーによる指定
			{
				btnlblSize.Visible = false;

				chkUserPaperSize.Visible = true;
				gbUserPaperSize.Visible = chkUserPaperSize.Checked;
			}
			else
			{
				btnlblSize.Visible = true;

				gbUserPaperSize.Visible = false;
				chkUserPaperSize.Visible = false;
				chkUserPaperSize.Checked = false;
			}

			// Stored so a later PutComboPaperSize call can find this paper again by number.
			iNowPaperNo = clsTools.Parse_int(txtPaperNum.Text);



			// The text fields are set first so that the page display and preview read the new
			// values.
			SetPageDisp();
			piPreview.Refresh();
		}

		/// <summary>
		///  用紙コンボボックスにセットする。
		/// </summary>
		/// <param name="sPaperName"></param>
		/// <param name="iPaperNo"></param>
		private void PutComboPaperSize(string sPaperName, int iPaperNo)
		{
			// Options 3 and 4 leave the combos and the cache pair iNowPrinterNum and
			// sNowPrinterNum untouched.
			if(optPriType_3.Checked == true || optPriType_4.Checked == true)
			{
				return;
			}

			int i = 0;
			int k = -1;
			int j = -1;
			int l = 0;
			ArrayList slist = new ArrayList();
			string sName;

			// In list mode the printer comes from the list selection; otherwise index 0 is used
			// with sNowPrinterName.
			if(iPageFlg == 0)
			{
				i = iNowPrinterSelect;
				sName = lstPrinter.SelectedItems[0].Text;
			}
			else
			{
				i = 0;
				sName = sNowPrinterName;
			}

			// The lists are rebuilt only when the printer index or name differs from the values
			// cached on the last call. Otherwise the current items and selection are kept.
			if(iNowPrinterNum != i || sName != sNowPrinterNum)
			{
				clsPrinter_Win.GetDefPrinterInf(sName, slist);

				cmbPaperName.Items.Clear();
				cmbPaperNo.Items.Clear();
				cmbPaperSize.Items.Clear();

                // All three combos are filled in one pass, so index l points to the same paper in
                // each.
                foreach (LsdnConverter.clsRetPaperData paperStat in slist)
			    {
                    cmbPaperName.Items.Add(paperStat.PaperName);
					cmbPaperNo.Items.Add(paperStat.PaperNo);
					cmbPaperSize.Items.Add(paperStat.PaperSize);

					// A name match (k) beats a number match (j), which beats the first entry
					// numbered 256. A later number match overwrites j even after a 256 entry set
					// it. For example, with entries A#9, custom#256 and B#5, name "X" and number
					// 5, j becomes 1 and then 2, so B is selected.
					if(paperStat.PaperName == sPaperName)
					{
						k = l;
					}
                    else if (paperStat.PaperNo == iPaperNo)
					{
						j = l;
					}
                    else if (j == -1 && paperStat.PaperNo == 256)
					{
						j = l;
					}

					l++;
				}

				if(k >= 0)
				{
					cmbPaperName.SelectedIndex = k;
				}
				else if(j >= 0)
				{
					cmbPaperName.SelectedIndex = j;
				}
				else
				{
					// Used when no entry matched by name or number and no entry is numbered 256;
					// the printer's default paper name is put in the combo text.
					PrinterSettings pd = new PrinterSettings();
					pd.PrinterName = sName;
					cmbPaperName.Text = pd.DefaultPageSettings.PaperSize.PaperName;
				}

				sNowPaperName = cmbPaperName.Text;
				iNowPaperNo = clsTools.Parse_int(txtPaperNum.Text);
			}

			// Updated on every call that gets past the option check, so the next call can tell
			// whether the printer has changed. The name cached is sNowPrinterName, not sName.
			iNowPrinterNum = i;
			sNowPrinterNum = sNowPrinterName;
		}

        /// <summary>
        /// 「プリンタのジョブ」ボタンのクリックイベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void btnPrintJob_Click(object sender, System.EventArgs e)
		{

			// Same empty-list warnings as the tab handler, chosen by printer-type option.
			if(lstPrinter.Items.Count == 0)
			{
				if(optPriType_1.Checked == true)
				{
					MessageBox.Show(this, strMessage[8], "Label Studio .NET",
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if(optPriType_5.Checked == true)
				{
					MessageBox.Show(this, "TEC " + strMessage[9], "Label Studio .NET",
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show(this, strMessage[9], "Label Studio .NET",
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				return;
			}

			if(lstPrinter.SelectedItems.Count == 0)
			{
				// The list has items but none is selected.
				MessageBox.Show(this, strMessage[1], "Label Studio .NET",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string sPrinterName = lstPrinter.SelectedItems[0].Text;
			if(sPrinterName != "")
			{
				// Passes action 0 and false, where the properties button passes action 1 and true;
				// the call is skipped for an empty name.
				cls_WinAPI.SHInvokePrinterCommand( this.Handle, 0u, sPrinterName, "", false );
			}
		}

        /// <summary>
        /// 「プリンタのプロパティ」ボタンの変更イベント
        /// </summary>
        /// <param name="sender">システム定義引数</param>
        /// <param name="e">システム定義引数</param>
        private void btnProperty_Click(object sender, System.EventArgs e)
		{
			if(lstPrinter.Items.Count == 0)
			{
				if(optPriType_1.Checked == true)
				{
					MessageBox.Show(this, strMessage[8], "Label Studio .NET",
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if(optPriType_5.Checked == true)
				{
                    MessageBox.Show(this, "TEC " + strMessage[9], "Label Studio .NET", 
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show(this, strMessage[9], "Label Studio .NET",
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				return;
			}

			if(lstPrinter.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, strMessage[1], "Label Studio .NET",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string sPrinterName = lstPrinter.SelectedItems[0].Text;

			// Unlike the job button, this call is made without checking for an empty name.
			cls_WinAPI.SHInvokePrinterCommand( this.Handle, 1u, sPrinterName, "", true );
		}

        /// <summary>
        /// プリンタタイプにあったボーレートに調整
        /// </summary>
        private void SetBoudrate()
        {
            // Cleared first so only the rates for the current index remain. A negative index or
            // one above 12 falls to default and leaves the list empty.
            cmbBaudrate.Items.Clear();
            // The cases use the same index that the tab handler tests with iNowPrinterSelect > 2.
            // Each list runs in ascending order, and index 10 offers a single rate.
            switch (iNowPrinterSelect)
            {
                case 0:/*TEC B-SA4TM本体*/
                    cmbBaudrate.Items.Add("19200");
                    cmbBaudrate.Items.Add("38400");
                    cmbBaudrate.Items.Add("57600");
                    cmbBaudrate.Items.Add("115200");
                    break;
                case 1:/* TEC SR-230*/
                case 2:/*TEC SR-4M/腕時計バンド*/
                    cmbBaudrate.Items.Add("1200");
                    cmbBaudrate.Items.Add("2400");
                    cmbBaudrate.Items.Add("4800");
                    cmbBaudrate.Items.Add("9600");
                    cmbBaudrate.Items.Add("19200");
                    cmbBaudrate.Items.Add("38400");
                    cmbBaudrate.Items.Add("57600");
                    cmbBaudrate.Items.Add("115200");
                    break;
                case 3:/*Sato CL408e*/
                case 4:/*TSC*/
                case 8:/*ig ZM400*/
                case 9:/*ig PX4i*/
                case 11:/*Datamax i-4212e*/
                case 12:/*Datamax i-4208e*/
                    cmbBaudrate.Items.Add("4800");
                    cmbBaudrate.Items.Add("9600");
                    break;
                case 5:/*ロゴプリンタ*/
                    cmbBaudrate.Items.Add("9600");
                    cmbBaudrate.Items.Add("19200");
                    cmbBaudrate.Items.Add("57600");
                    cmbBaudrate.Items.Add("115200");
                    break;
                case 6:/*test*/
                case 7:/*SEIKO LV840*/
                    cmbBaudrate.Items.Add("4800");
                    cmbBaudrate.Items.Add("9600");
                    cmbBaudrate.Items.Add("14400");
                    cmbBaudrate.Items.Add("19200");
                    cmbBaudrate.Items.Add("38400");
                    cmbBaudrate.Items.Add("57600");
                    cmbBaudrate.Items.Add("115200");
                    break;
                case 10:/*Unitech PT540*/
                    cmbBaudrate.Items.Add("9600");
                    break;
                default:
                    break;
            }
        }
	}
}
