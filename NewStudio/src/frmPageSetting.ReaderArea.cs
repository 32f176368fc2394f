/*
 * Drives the printer-settings form's reader-area and label-option controls: it sends RCL function
 * commands, tunes a barcode reader's read area over the printer link, and shows SL/SI paper
 * presets and pitch warnings. Dragging on picBarImage keeps a start and current point, drawn as a
 * rectangle by picDraw and clamped by PointChk. On mouse-up the points are scaled to reader
 * pixels, normalised by BarAreaChk_Key or BarAreaChk_Token, and written to the four nudRead boxes.
 * SetBarArea_Key or SetBarArea_Token then reads those boxes to build the reader command. The form
 * is disabled around each blocking exchange and re-enabled afterwards.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;

namespace New_Studio
{
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
		
		#region ボタンタッチイベント
		private void btnRclFuncSend_Click(object sender, System.EventArgs e)
		{
			// Builds a throwaway settings object, so sending a test command does not touch the
			// form's saved settings. The printer type is the list selection minus 3, so selection
			// 3 maps to enum value 0.
			clsPageSetting printSet_tmp = new clsPageSetting(false);
			
			//プリンタタイプ設定
			printSet_tmp.Printer_Com_Rcl.RclPriType = (enRclPriType) (iNowPrinterSelect - 3);
			// Copies the current RCL combo choices into the temporary object before
			// MakeFuncCommand builds CommandText_Func from them.
			SetRclFuncCmbToData(iNowPrinterSelect, printSet_tmp);
			
			//ｺﾏﾝﾄﾞ編集
			printSet_tmp.Printer_Com_Rcl.MakeFuncCommand(false);
			
			//送信
			printSet_tmp.SendCommand.PrinterType = enPrinterType.RCL;
			printSet_tmp.SendCommand.RclPriType = (enRclPriType) (iNowPrinterSelect - 3);
			// Column 1 of the selected printer row holds the port name, and a printer row must be
			// selected or SelectedItems[0] throws. A name containing "LPT1" goes out as send type
			// 2 on port 1. Any other name is read as a serial port, so "COM3" becomes port 3 and
			// columns 4 to 8 supply the serial parameters.
			if (lstPrinter.SelectedItems[0].SubItems[1].Text.IndexOf("LPT1") > -1) {
				printSet_tmp.SendCommand.SendType = 2;
				printSet_tmp.SendCommand.PortNo = 1;
			} else {
				printSet_tmp.SendCommand.SendType = 1;
				printSet_tmp.SendCommand.PortNo = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[1].Text.Replace("COM", ""));
				printSet_tmp.SendCommand.Baudorate = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[4].Text);
				printSet_tmp.SendCommand.DataBits = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[5].Text);
				printSet_tmp.SendCommand.StopBits = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[6].Text);
				printSet_tmp.SendCommand.Parity = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[7].Text);
				printSet_tmp.SendCommand.Handshake = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[8].Text);
			}
			
			//送信テスト
			int iRetCode = printSet_tmp.SendCommand.SendText(printSet_tmp.Printer_Com_Rcl.CommandText_Func);
			// The follow-up "@<CAN>" goes out only when the function command returned 0.
			// bRclSendFncFlg is set from that first result alone, whatever the second send
			// returns.
			if (iRetCode == 0) {
				iRetCode = printSet_tmp.SendCommand.SendText(clsTools.TextToCtrl("@<CAN>"));
				
				bRclSendFncFlg = true;
			}
		}
		
		/// <summary>
		/// Enables every RCL function combo first, then ties a subset to the SE checkbox according
		/// to the printer type. The DURA_SR family and DURA_SG return early, so the cut-speed and
		/// density sliders are left as they were for them.
		/// </summary>
		private void SEModeEnabled()
		{
			//コンボボックス初期化
			this.cmbRclFunc_01.Enabled = true;
			this.cmbRclFunc_04.Enabled = true;
			this.cmbRclFunc_06.Enabled = true;
			this.cmbRclFunc_07.Enabled = true;
			this.cmbRclFunc_08.Enabled = true;
			this.cmbRclFunc_09.Enabled = true;
			this.cmbRclFunc_10.Enabled = true;
			this.cmbRclFunc_11.Enabled = true;
			
			enRclPriType priType = (enRclPriType) (iNowPrinterSelect - 3);
			switch (priType) {
				// For the SR family, combos 07 and 10 stay enabled from the reset above, and only
				// the other six follow the SE checkbox.
				case enRclPriType.DURA_SR:
				case enRclPriType.DURA_SR_RSS:
				case enRclPriType.DURA_SRs:
				case enRclPriType.DURA_SRs_RSS:
					this.cmbRclFunc_01.Enabled = this.chkRclFuncSE.Checked;
					this.cmbRclFunc_04.Enabled = this.chkRclFuncSE.Checked;
					this.cmbRclFunc_06.Enabled = this.chkRclFuncSE.Checked;
					this.cmbRclFunc_08.Enabled = this.chkRclFuncSE.Checked;
					this.cmbRclFunc_09.Enabled = this.chkRclFuncSE.Checked;
					this.cmbRclFunc_11.Enabled = this.chkRclFuncSE.Checked;
					return;
				//SG
				case enRclPriType.DURA_SG:
					this.cmbRclFunc_07.Enabled = this.chkRclFuncSE.Checked;
					this.cmbRclFunc_10.Enabled = this.chkRclFuncSE.Checked;
					return;
				//SP
				case enRclPriType.DURA_LSP5300:
				case enRclPriType.DURA_LSP5310:
					this.sbRcl_CutSpeed.Enabled = this.chkRclFuncSE.Checked;
					
					break;
				default:
					this.sbRcl_CutSpeed.Enabled = true;
					break;
			}
			//LP5320はラベル濃度調整に対応していない
			if (priType == enRclPriType.DURA_LP5320) {
				this.sbRcl_Noudo.Enabled = false;
			} else {
				this.sbRcl_Noudo.Enabled = true;
			}
		}
		
		private void chkRclFuncSE_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			// SEModeEnabled runs before SetCmbRclPriMode, so the mode combos are refreshed after
			// the enable states are settled.
			SEModeEnabled();
			SetCmbRclPriMode(iNowPrinterSelect);
		}
		
		//バーコードリーダ
		
		private void btnGetBarImage_Click(System.Object sender, System.EventArgs e)
		{
			// The flag is held false while the four read-area boxes are reset to the full range,
			// Minimum for top and left and Maximum for right and bottom.
			bReaderAreaChkFlg = false;
			//読み取り範囲の初期化
			this.nudReadT.Value = this.nudReadT.Minimum;
			this.nudReadL.Value = this.nudReadL.Minimum;
			this.nudReadR.Value = this.nudReadR.Maximum;
			this.nudReadB.Value = this.nudReadB.Maximum;
			
			bReaderAreaChkFlg = true;
			
			//読み取りイメージ領域のクリア
			this.picBarImage.Refresh();
		}
		
		private void btnSetBarRead_Click(System.Object sender, System.EventArgs e)
		{
			// Reader type 0 uses the key protocol and type 1 the token protocol; any other index
			// sends nothing.
			if (this.cmbReaderType.SelectedIndex == 0) {
				SetBarArea_Key();
				return;
			} else if (this.cmbReaderType.SelectedIndex == 1) {
				SetBarArea_Token();
				return;
			}
		}

		/// <summary>
		/// Sends the boxed area as origin plus size. For example, L=100, T=50, R=500, B=300 gives
		/// "CAPMODE=100,50,400,250\r". The command is skipped when width or height is zero or
		/// negative, but the completion message is shown either way.
		/// </summary>
		private void SetBarArea_Token()
		{
			
			
			// DoEvents lets the disabled state and wait cursor paint before the blocking serial
			// exchange starts.
			this.Enabled = false;
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;

			clsSendCommand tmpSendCom = new clsSendCommand();
			this.ReadComSetting(tmpSendCom);
			
			int iStartX = 0;
			int iStartY = 0;
			int iSTWidth = 0;
			int iSTHeight = 0;

			//取得範囲の決定
			
			iStartX = (int) this.nudReadL.Value;
			iStartY = (int) this.nudReadT.Value;
			iSTWidth = (int) (this.nudReadR.Value - this.nudReadL.Value);
			iSTHeight = (int) (this.nudReadB.Value - this.nudReadT.Value);
			
			if (iSTWidth > 0 && iSTHeight > 0) {
				string strReturnString = tmpSendCom.GetPrinterData("CAPMODE=" + iStartX + "," + iStartY + "," + iSTWidth + "," + iSTHeight + "\r", false);
				// Waits one second after the capture-mode command before the form is re-enabled.
				System.Threading.Thread.Sleep(1000);
			}

			this.Enabled = true;
			Cursor.Current = Cursors.Default;
			
			MessageBox.Show(this, strMessage[145], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		/// <summary>
		/// Sends a fixed sequence: SSET, the WT area for the tuning number, WP98 with the same
		/// area, SEND, and then TUNE. Only the reply to TUNE decides which message appears, and
		/// success means it contains "SUCCEEDED".
		/// </summary>
		private void SetBarArea_Key()
		{
			string strReturnString = "";
			
			//チューニングＮＯ取得

			int iIndex = this.utabReader.SelectedTab.Index;
			// The tuning number is the selected reader tab index padded to two digits, so tab 2
			// gives "02".
			string strTuneno = (iIndex).ToString("00");
			
			
			this.Enabled = false;
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;
			
			clsSendCommand tmpSendCom = new clsSendCommand();
			this.ReadComSetting(tmpSendCom);
			strReturnString = tmpSendCom.GetPrinterData("SSET\r", false);
			// Each coordinate is padded to three digits. For example, tuning number 02 with L=10,
			// T=20, R=300 and B=200 gives "WT0214010020300200\r".
			strReturnString = tmpSendCom.GetPrinterData("WT" + strTuneno + "14" + this.nudReadL.Value.ToString("000") + this.nudReadT.Value.ToString("000") + this.nudReadR.Value.ToString("000") + this.nudReadB.Value.ToString("000") + "\r", false);
			strReturnString = tmpSendCom.GetPrinterData("WP98" + this.nudReadL.Value.ToString("000") + this.nudReadT.Value.ToString("000") + this.nudReadR.Value.ToString("000") + this.nudReadB.Value.ToString("000") + "\r", false);
			strReturnString = tmpSendCom.GetPrinterData("SEND\r", false);
			strReturnString = tmpSendCom.GetPrinterData_Tuning("TUNE" + strTuneno + "\r");

			this.Enabled = true;
			Cursor.Current = Cursors.Default;
			
			if (strReturnString.IndexOf("SUCCEEDED") > -1) {
				MessageBox.Show(this, strMessage[145] + "\r\n" + strMessage[148], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				MessageBox.Show(this, strMessage[145] + "\r\n" + strMessage[149], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Captures a full 1280x1024 frame, the same width used for scaling in picBarImage_MouseUp.
		/// bmReaderImage is replaced only when the "o3" reply holds bytes, and MODE=0 is sent
		/// afterwards on both paths.
		/// </summary>
		private void GetBarImage_Token()
		{
			
			
			this.Enabled = false;
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;
			
			clsSendCommand tmpSendCom = new clsSendCommand();
			this.ReadComSetting(tmpSendCom);
			tmpSendCom.GetPrinterData("CAPMODE=0,0,1280,1024\r", false);
			tmpSendCom.GetPrinterData("WSETS\r", false);
			tmpSendCom.GetPrinterData_BarRead("g\r");
			
			tmpSendCom.GetPrinterData("MODE=1\ri\r", false);
			byte[] btData = tmpSendCom.GetPrinterData_Byte("o3\r");
			if (btData.Length > 0) {
				// The stream is left open, because a Bitmap built from a stream needs that stream
				// for the bitmap's whole lifetime.
				MemoryStream mmemoryAI = new MemoryStream(btData);
				bmReaderImage = new System.Drawing.Bitmap(mmemoryAI);
			}
			tmpSendCom.GetPrinterData("\rMODE=0\r", false);

			this.Enabled = true;
			Cursor.Current = Cursors.Default;
		}
		private void GetBarImage_Key()
		{
			string strReturnString = "";
			
			this.Enabled = false;
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;
			
			clsSendCommand tmpSendCom = new clsSendCommand();
			this.ReadComSetting(tmpSendCom);
			strReturnString = tmpSendCom.GetPrinterData("SSET\r", false);
			// Follows the WT layout built in SetBarArea_Key, with tuning number 05 and the area
			// 0,0 to 751,479, the same limits used by BarAreaChk_Key.
			strReturnString = tmpSendCom.GetPrinterData("WT0514000000751479\r", false);
			
			tmpSendCom.GetPrinterData_BarRead("SHOT05\r");
			strReturnString = tmpSendCom.GetPrinterData("IMG10310000000\r", false);
			
			// The segment count is read from three characters of the IMG reply. The buffer holds
			// 614 bytes per segment, so 3 segments give 1842 bytes, filled at offsets 0, 614 and
			// 1228.
			int iSeg = clsTools.Parse_int(clsTools.Mid(strReturnString, 12, 3));
			byte[] nImageBinary = new byte[614 * iSeg];
			if (iSeg > 0) {
				int i = 0;
				
				byte[] tmpImageBinary;
				for (i = 0; i < iSeg; i++) {
					tmpImageBinary = tmpSendCom.GetPrinterData_Byte_Key("IMG10310000" + i.ToString("000") + "\r");
					// Each segment reply must fit within its 614-byte slot, or CopyTo throws.
					tmpImageBinary.CopyTo(nImageBinary, 614 * i);
				}
				MemoryStream mmemoryAI = new MemoryStream(nImageBinary);
				bmReaderImage = new System.Drawing.Bitmap(mmemoryAI);
			}
			tmpSendCom.GetPrinterData("SEND\r", false);

			this.Enabled = true;
			Cursor.Current = Cursors.Default;
		}
		
		//バーコードリーダー設定
		private void picBarImage_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			// With a captured image, redrawing it stretched to the box covers any old rectangle.
			// Without one, the last rectangle is drawn again with the stored points.
			if (bmReaderImage != null) {
				Graphics myGraphics = this.picBarImage.CreateGraphics();
				myGraphics.DrawImage(bmReaderImage, 0, 0, this.picBarImage.Width, this.picBarImage.Height);
				myGraphics.Dispose();
			} else {
				this.picDraw(poDownLocation, poNowMouseMove);
			}
			
			bMouseDownFlg = true;
			this.poDownLocation = new Point(e.X, e.Y);
			this.poNowMouseMove = new Point(e.X, e.Y);
		}
		
		private void picBarImage_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.bMouseDownFlg) {
				this.picDraw(poDownLocation, poNowMouseMove);
				
				// PointChk with flag 0 keeps the current point between 0 and the box size, so the
				// drag cannot reach beyond the picture.
				this.poNowMouseMove = this.PointChk(new Point(e.X, e.Y), 0);
				
				this.picDraw(poDownLocation, poNowMouseMove);
			}
		}
		
		private void picBarImage_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bMouseDownFlg = false;
			if (this.cmbReaderType.SelectedIndex == 0) {
				// Scales box pixels to reader pixels. For a 376-pixel-wide box, zoom is 751/376,
				// about 1.997, so x=100 becomes 200. A point clamped to the full width maps to
				// exactly 751.
				float fZoom = 751 / (float) this.picBarImage.Width;
				int iStartX = (int) System.Math.Round(this.poDownLocation.X * fZoom);
				int iStartY = (int) System.Math.Round(this.poDownLocation.Y * fZoom);
				int iEndX = (int) System.Math.Round(this.poNowMouseMove.X * fZoom);
				int iEndY = (int) System.Math.Round(this.poNowMouseMove.Y * fZoom);
				this.BarAreaChk_Key(iStartX, iStartY, iEndX, iEndY);
			} else if (this.cmbReaderType.SelectedIndex == 1) {
				// Token scaling uses 1280 across. For a 640-pixel box, zoom is 2, so x=100 becomes
				// 200.
				float fZoom = 1280 / (float) this.picBarImage.Width;
				int iStartX = (int) System.Math.Round(this.poDownLocation.X * fZoom);
				int iStartY = (int) System.Math.Round(this.poDownLocation.Y * fZoom);
				int iEndX = (int) System.Math.Round(this.poNowMouseMove.X * fZoom);
				int iEndY = (int) System.Math.Round(this.poNowMouseMove.Y * fZoom);
				this.BarAreaChk_Token(iStartX, iStartY, iEndX, iEndY);
			}
			this.picBarImage.Refresh();
			
			// The drag points are reset after the area is applied, so the next MouseDown starts
			// fresh.
			this.poDownLocation = new Point(0, 0);
			this.poNowMouseMove = new Point(0, 0);
		}
		
		/// <summary>
		/// Orders the corners, grows any side shorter than 100 to 100, and clamps the result to the
		/// 1280x1024 frame before writing the boxes. Assigning a value outside a box's Minimum to
		/// Maximum range throws.
		/// </summary>
		private void BarAreaChk_Token(int iStartX_P, int iStartY_P, int iEndX_P, int iEndY_P)
		{
			
			int iStartX = 0;
			int iStartY = 0;
			int iEndX = 0;
			int iEndY = 0;
			
			if (iStartX_P < iEndX_P) {
				//左→右ドラッグ
				iStartX = iStartX_P;
				iEndX = iEndX_P;
			} else {
				//右→左ドラッグ
				iStartX = iEndX_P;
				iEndX = iStartX_P;
			}
			
			if (iStartY_P < iEndY_P) {
				//上→下ドラッグ
				iStartY = iStartY_P;
				iEndY = iEndY_P;
			} else {
				//下→上ドラッグ
				iStartY = iEndY_P;
				iEndY = iStartY_P;
			}
			
			//100x100以下なら 100x100
			if (iEndX - iStartX < 100) {
				// The growth direction depends on end plus current width. For x 500 to 540 (width
				// 40), 580 is under 1280, so the end moves to 600. For 1250 to 1270, 1290 is not
				// under 1280, so the start moves back by 80 to 1170.
				if (iEndX + (iEndX - iStartX) < 1280) {
					iEndX += (100 - (iEndX - iStartX));
				} else {
					iStartX -= (100 - (iEndX - iStartX));
				}
			}
			
			if (iEndY - iStartY < 100) {
				if (iEndY + (iEndY - iStartY) < 1024) {
					iEndY += (100 - (iEndY - iStartY));
				} else {
					iStartY -= (100 - (iEndY - iStartY));
				}
			}
			
			// The start is clamped to 1279 and 1023, and the end to the range 1 to 1280 and 1 to
			// 1024.
			if (iStartX > 1279) {
				iStartX = 1279;
			}
			
			if (iStartY > 1023) {
				iStartY = 1023;
			}
			
			if (iEndX < 1) {
				iEndX = 1;
			}
			if (iEndX > 1280) {
				iEndX = 1280;
			}
			
			if (iEndY < 1) {
				iEndY = 1;
			}
			if (iEndY > 1024) {
				iEndY = 1024;
			}

			this.bReaderAreaChkFlg = false;
			this.nudReadL.Value = iStartX;
			this.nudReadR.Value = iEndX;
			this.nudReadT.Value = iStartY;
			this.nudReadB.Value = iEndY;
			
			this.bReaderAreaChkFlg = true;
		}
		/// <summary>
		/// Works like BarAreaChk_Token on the 751x479 key-reader frame, and also forces an even
		/// start and an odd end.
		/// </summary>
		private void BarAreaChk_Key(int iStartX_P, int iStartY_P, int iEndX_P, int iEndY_P)
		{
			
			int iStartX = 0;
			int iStartY = 0;
			int iEndX = 0;
			int iEndY = 0;
			
			if (iStartX_P < iEndX_P) {
				//左→右ドラッグ
				iStartX = iStartX_P;
				iEndX = iEndX_P;
			} else {
				//右→左ドラッグ
				iStartX = iEndX_P;
				iEndX = iStartX_P;
			}
			
			if (iStartY_P < iEndY_P) {
				//上→下ドラッグ
				iStartY = iStartY_P;
				iEndY = iEndY_P;
			} else {
				//下→上ドラッグ
				iStartY = iEndY_P;
				iEndY = iStartY_P;
			}
			
			//100x100以下なら 100x100
			if (iEndX - iStartX < 100) {
				// For x 201 to 250 (width 49), 299 is under 751, so the end grows by 51 to 301.
				// The odd start 201 then drops to 200, and the odd end 301 stays.
				if (iEndX + (iEndX - iStartX) < 751) {
					iEndX += 100 - (iEndX - iStartX);
				} else {
					iStartX -= (100 - (iEndX - iStartX));
				}
			}
			
			if (iEndY - iStartY < 100) {
				if (iEndY + (iEndY - iStartY) < 479) {
					iEndY += 100 - (iEndY - iStartY);
				} else {
					iStartY -= (100 - (iEndY - iStartY));
				}
			}
			
			
			//開始位置を偶数にして、終点を奇数にする
			if (iStartX % 2 == 1) {
				iStartX -= 1;
			}
			if (iStartY % 2 == 1) {
				iStartY -= 1;
			}
			if (iEndX % 2 == 0) {
				iEndX += 1;
			}
			if (iEndY % 2 == 0) {
				iEndY += 1;
			}
			
			//左上×右下が、751×479を超えないように
			if (iStartX > 650) {
				iStartX = 650;
			}
			
			if (iStartY > 378) {
				iStartY = 378;
			}
			
			if (iEndX < 101) {
				iEndX = 101;
			}
			if (iEndX > 751) {
				iEndX = 751;
			}
			
			if (iEndY < 101) {
				iEndY = 101;
			}
			if (iEndY > 479) {
				iEndY = 479;
			}

			this.bReaderAreaChkFlg = false;
			this.nudReadL.Value = iStartX;
			this.nudReadR.Value = iEndX;
			this.nudReadT.Value = iStartY;
			this.nudReadB.Value = iEndY;
			
			this.bReaderAreaChkFlg = true;
		}
		/// <summary>
		/// Draws the rectangle through raw GDI so the chosen raster mode applies. Both corners are
		/// clamped with flag 1, which keeps them 2 pixels inside the far edges.
		/// </summary>
		private void picDraw(System.Drawing.Point StartPoint, System.Drawing.Point EndPoint)
		{
			Point tmpSt = PointChk(StartPoint, 1);
			Point tmpEnd = PointChk(EndPoint, 1);
			Graphics myGraphics = this.picBarImage.CreateGraphics();
			System.IntPtr myDC = myGraphics.GetHdc();
			int saveRop = cls_WinAPI.SetROP2(myDC, 10);
			
			System.IntPtr Pen = cls_WinAPI.CreatePen(2, 1, 0);
			System.IntPtr pOldPen = cls_WinAPI.SelectObject(myDC, Pen);
			cls_WinAPI.Rectangle(myDC, tmpSt.X, tmpSt.Y, tmpEnd.X, tmpEnd.Y);
			
			// The old pen is selected back before the new one is deleted, and the raster mode is
			// restored before the HDC is released, so the Graphics gets its DC back unchanged.
			cls_WinAPI.SelectObject(myDC, pOldPen);
			cls_WinAPI.DeleteObject(Pen);
			cls_WinAPI.SetROP2(myDC, saveRop);

			myGraphics.ReleaseHdc(myDC);
			myGraphics.Dispose();
		}
		/// <summary>
		/// Clamps a point to the picture box. Negative values become 0. Values at or past the size
		/// become the size minus 0 (flag 0) or minus 2 (flag 1), so for a width of 376, x=400 gives
		/// 376 or 374.
		/// </summary>
		private System.Drawing.Point PointChk(System.Drawing.Point chkPoint, int iBoxFlg)
		{
			int iPointX = 0;
			int iPointY = 0;
			int iWidthHeigt = 0;
			
			if (iBoxFlg == 1) {
				iWidthHeigt = 2;
			}
			
			if (chkPoint.X < 0) {
				iPointX = 0;
			} else if (chkPoint.X >= this.picBarImage.Width) {
				iPointX = this.picBarImage.Width - iWidthHeigt;
			} else {
				iPointX = chkPoint.X;
			}
			
			
			if (chkPoint.Y < 0) {
				iPointY = 0;
			} else if (chkPoint.Y >= this.picBarImage.Height) {
				iPointY = this.picBarImage.Height - iWidthHeigt;
			} else {
				iPointY = chkPoint.Y;
			}
			
			return new Point(iPointX, iPointY);
		}
		
		private void chkBarReadSetting_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (chkBarReadSetting.Checked == false) {
				// Unchecking asks for confirmation. On Cancel the box is checked again, which
				// raises this handler once more with Checked true, so the group stays visible.
				if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
					chkBarReadSetting.Checked = true;
					
				}
			}
			
			this.gbBarReadSetting.Visible = chkBarReadSetting.Checked;
			
			// The ReaderSetting tab is toggled only when iPageFlg is not 1.
			if (iPageFlg != 1) {
				this.utabPage.Tabs["ReaderSetting"].Visible = chkBarReadSetting.Checked;
			}
		}
		
		private void tbarSLSpeed_Scroll(System.Object sender, System.EventArgs e)
		{
			// The division checkbox is shown only at speed 1 with the speed box checked, an SL
			// printer name, and division already checked. If division is unchecked, its visibility
			// is left alone here.
			if (tbarSLSpeed.Value == 1 && chkSLSpeed.Checked == true && sNowPrinterName.IndexOf(SLName) > -1) {
				if (this.chkSLDivision.Checked == true) {
					this.chkSLDivision.Visible = true;
					this.chkSLDivision_CheckedChanged(sender, e);
				}
			} else {
				this.chkSLDivision.Visible = false;
				this.cmbSLDivision.Visible = false;
				this.lblSLDivision.Visible = false;
			}
			
			// Reapplies the SI paper preset, because preset 3 picks its division index from the
			// speed slider.
			if (this.chkSLSpeed.Checked == true && sNowPrinterName.IndexOf(SIName) > -1) {
				if (this.chkSIPaperType.Checked == true) {
					this.cmbSIPaperInk_SelectedIndexChanged(sender, e);
				}
			}
		}
		private void cmbSLDivision_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			
		}
		private void lblSLDivision_Click(System.Object sender, System.EventArgs e)
		{
			
		}

		
		private void chkSLDivision_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			
			// The checkbox hides itself when unchecked, so it reappears only through the Shift key
			// or the speed slider. The label also depends on optPriType_1.
			this.chkSLDivision.Visible = this.chkSLDivision.Checked;
			this.cmbSLDivision.Visible = this.chkSLDivision.Checked;
			if (this.optPriType_1.Checked == true) {
				this.lblSLDivision.Visible = this.chkSLDivision.Checked;
			} else {
				this.lblSLDivision.Visible = false;
			}
		}
		
		private void optLSizeType_1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			ChklblPitch();
			this.piPreview.Refresh();
		}
		private void optLSizeType_2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			ChklblPitch();
			this.piPreview.Refresh();
		}
		
		private void chkLabelSpace_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.btnLabelSpace.Visible = this.chkLabelSpace.Checked;
			this.piPreview.Refresh();
			
		}
		
		private void btnLabelSpace_Click(System.Object sender, System.EventArgs e)
		{
			// The returned label-space string is taken whatever button closes the dialog.
			frmLabelSpace frmLabelSpace_tmp = new frmLabelSpace(sLabelSpace, (float) this.numPosiSpaceLR.Value, (int) this.numLblCntSide.Value);
			
			frmLabelSpace_tmp.ShowDialog();
			
			sLabelSpace = frmLabelSpace_tmp.sRetLabelSpace;
			
			//ラベル重ね
			this.piPreview.Refresh();
		}
		
		private void txtIPAdress_Leave(System.Object sender, System.EventArgs e)
		{
			// Column 9 of the selected printer row stores the IP address.
			this.lstPrinter.SelectedItems[0].SubItems[9].Text = this.txtIPAdress.Text;
		}

		private void nudLabelPitch_ValueChanged(object sender, System.EventArgs e)
		{
			this.SetPitchMsg();
		}
		
		/// <summary>
		/// Warns when the pitch falls in a band divided by a whole number. For SL, pitch 28 lies in
		/// 55/2 to 57/2 (27.5 to 28.5), which shows message 141.
		/// </summary>
		private void SetPitchMsg()
		{
			float chk1 = 0;
			float chk2 = 0;
			this.lblErrPitchMsg.Text = "";
			this.lblErrPitchMsg.Visible = false;
			
			if (this.sNowPrinterName.IndexOf(SLName) > -1) {

				
				chk1 = 55f;
				chk2 = 57f;
				for (int i = 1; i < 8; i++) {
					if ((float) this.nudLabelPitch.Value >= chk1 / i && (float) this.nudLabelPitch.Value <= chk2 / i) {
						this.lblErrPitchMsg.Text = this.strMessage[141];
						this.lblErrPitchMsg.Visible = true;
						break;
					}
				}
			} else if (this.sNowPrinterName.IndexOf(SIName) > -1) {
				chk1 = 40f;
				chk2 = 42f;
				for (int i = 1; i < 9; i++) {
					if ((float) this.nudLabelPitch.Value >= chk1 / i && (float) this.nudLabelPitch.Value <= chk2 / i) {
						this.lblErrPitchMsg.Text = this.strMessage[143];
						this.lblErrPitchMsg.Visible = true;
						break;
					}
				}

				// The second SI band can overwrite the first. For example, pitch 5.1 falls in 40/8
				// to 42/8 (message 143) and also in 35/7 to 37/7, so message 142 is what remains.
				chk1 = 35f;
				chk2 = 37f;
				
				for (int i = 1; i < 9; i++) {
					if ((float) this.nudLabelPitch.Value >= chk1 / i && (float) this.nudLabelPitch.Value <= chk2 / i) {
						this.lblErrPitchMsg.Text = this.strMessage[142];
						this.lblErrPitchMsg.Visible = true;
						break;
					}
				}
			}
		}
		
		private void chkSIPaperType_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (this.chkSIPaperType.Checked == false) {
				// Cancelling the uncheck re-checks the box, which runs this handler again and
				// applies the preset.
				if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
					this.chkSIPaperType.Checked = true;
				}
			} else {
				this.cmbSIPaperInk_SelectedIndexChanged(sender, e);
			}
			
			this.grpSiPaper.Enabled = this.chkSIPaperType.Checked;
			
			// The density handler runs on every change, after the group's enable state is set.
			this.tbarSLDensity_ValueChanged(sender, e);
		}
		
		private void cmbSIPaperInk_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			
			// Presets 0 to 8 lock the ribbon and division combos to fixed values. Preset 9 unlocks
			// them for manual choice, and only presets 0 and 9 reset the density label colour.
			this.cmbSILabelRibbon.Enabled = false;
			this.cmbSIDivision.Enabled = false;
			
			switch (this.cmbSIPaperInk.SelectedIndex) {
				case 0:
					this.cmbSILabelRibbon.SelectedIndex = 0;
					this.cmbSIDivision.SelectedIndex = 3;
					this.tbarSLDensity.Value = 80;
					this.lblSLDensity.ForeColor = System.Drawing.Color.Black;
					break;
				case 1:
					this.cmbSILabelRibbon.SelectedIndex = 3;
					this.cmbSIDivision.SelectedIndex = 3;
					this.tbarSLDensity.Value = 90;
					break;
				case 2:
					this.cmbSILabelRibbon.SelectedIndex = 4;
					this.cmbSIDivision.SelectedIndex = 3;
					this.tbarSLDensity.Value = 80;
					break;
				case 3:
					this.cmbSILabelRibbon.SelectedIndex = 1;
					if (tbarSLSpeed.Value == 1) {
						this.cmbSIDivision.SelectedIndex = 3;
					} else {
						this.cmbSIDivision.SelectedIndex = 1;
					}
					this.tbarSLDensity.Value = 90;
					break;
				case 4:
					this.cmbSILabelRibbon.SelectedIndex = 2;
					this.cmbSIDivision.SelectedIndex = 1;
					this.tbarSLDensity.Value = 90;
					break;
				case 5:
					this.cmbSILabelRibbon.SelectedIndex = 5;
					this.cmbSIDivision.SelectedIndex = 3;
					this.tbarSLDensity.Value = 70;
					break;
				case 6:
					this.cmbSILabelRibbon.SelectedIndex = 5;
					this.cmbSIDivision.SelectedIndex = 3;
					this.tbarSLDensity.Value = 85;
					break;
				case 7:
					this.cmbSILabelRibbon.SelectedIndex = 3;
					this.cmbSIDivision.SelectedIndex = 3;
					this.tbarSLDensity.Value = 80;
					break;
				case 8:
					this.cmbSILabelRibbon.SelectedIndex = 4;
					this.cmbSIDivision.SelectedIndex = 3;
					this.tbarSLDensity.Value = 75;
					break;
				case 9:
					this.cmbSILabelRibbon.Enabled = true;
					this.cmbSIDivision.Enabled = true;
					this.tbarSLDensity.Value = 80;
					this.lblSLDensity.ForeColor = System.Drawing.Color.Black;
					break;
				default:
					break;
			}
		}
		
		///<summary>
		///キー入力解除操作
		///</summary>
		private void frmPageSetting_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			// Releasing a key hides the division and interval checkboxes again unless they are
			// checked.
			if (this.chkSLDivision.Checked == false) {
				this.chkSLDivision.Visible = false;
				this.lblSLDivision.Visible = false;
				this.cmbSLDivision.Visible = false;
			}
			
			if (this.chkSIInterval.Checked == false) {
				this.chkSIInterval.Visible = false;
			}
		}
		
		///<summary>
		///キー入力操作
		///</summary>
		private void frmPageSetting_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Holding Shift shows the hidden division checkbox under the same speed, speed-box and
			// SL-name conditions as tbarSLSpeed_Scroll. The Shift key alone reveals the SI
			// interval checkbox.
			if (e.Shift == true && (this.chkSLDivision.Checked == false)) {
				if (tbarSLSpeed.Value == 1 && chkSLSpeed.Checked == true && sNowPrinterName.IndexOf(SLName) > -1) {
					this.chkSLDivision.Visible = true;
				}
			}
			
			if (e.KeyCode == Keys.ShiftKey) {
				this.chkSIInterval.Visible = true;
			}
		}
		
		private void btnBarReadCROff_Click_1(object sender, System.EventArgs e)
		{
			
		}
		#endregion
	}
}
