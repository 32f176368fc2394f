/*
 * Sends barcode-reader settings from the page-setting form's controls to the reader, captures a
 * barcode image, and runs a read test, all through a fresh clsSendCommand per action. The reader
 * type index in cmbReaderType picks the protocol: index 1 uses the token-style SET commands, and
 * the other indices use slot-numbered CODE/WC commands. Each sending method calls ReadComSetting
 * on its clsSendCommand before the first command, keeps the form disabled while sending, and shows
 * strMessage[145]/[150] only when the last reply signals success. The remaining handlers keep
 * dependent controls visible or hidden and ask for confirmation before some SL/SI options are
 * turned off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Leadtools.Codecs;
using Leadtools;
using System.Threading;


namespace New_Studio
{
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{

		/// <summary>
		/// Assigns each checked symbology the next free reader slot and sends its code number and
		/// multi-read settings. For reader type 0, unused slots are then cleared and status and
		/// bank commands are sent; for every type, the timeout is sent last. Example for type 0
		/// with only JAN and ITF checked: JAN gets slot 1, ITF gets slot 2, and slots 3 to 8 are
		/// sent CODEn=00.
		/// </summary>
		private void SetBarType_Key700()
		{

			// i is the slot number for the next checked symbology. It only advances inside a
			// checked block, so the slots are packed with no gaps in checkbox order.
			int i = 0;
			string strBuff = "";

			// The form stays disabled for the whole exchange and is re-enabled only on the last
			// line.
			this.Enabled = false;
			Cursor.Current = Cursors.WaitCursor;

			clsSendCommand SendCmd = new clsSendCommand();
			// ReadComSetting has to fill in the port settings before any GetPrinterData call
			// below.
			ReadComSetting(SendCmd);

			// Tab numbers count from 1, so tab 1 reads element 0 of arMultiReaderSetting. That
			// setting goes to SetReaderSettingScr before any checkbox below is read.
			if (iBarReadTabNo > 0)
			{
				clsBarReadSetting Setting = (clsBarReadSetting)arMultiReaderSetting[iBarReadTabNo - 1];
				SetReaderSettingScr(Setting);
			}

			// Reader type 0 numbers slots from 1. Every other type starts at slot 0.
			if (cmbReaderType.SelectedIndex == 0)
			{
				i = 1;
			}

			//JAN
			if (chkReadBar_00.Checked)
			{
				// "CODE<i>=10" puts this symbology's code number into slot i. Each reply
				// overwrites strBuff, so only the reply to the final command is checked at the
				// end.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=10\r");

				// Multi-read commands are sent only when chkReaderMal is checked and this
				// symbology's count is above 1. Otherwise the single command WC<i>540 is sent.
				if ((chkReaderMal.Checked == true) && (nudReaderMulti_00.Value > 1))
				{
					// With multi-read on, three commands follow for the slot: 541, then 55 plus
					// the count, then 501 or 500 depending on chkReaderMal2.
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						// When chkReaderMal3 is checked, 50 is added to the count. For slot 1 with
						// a count of 3, this sends "WC15553" instead of "WC1553".
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_00.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_00.Value.ToString() + "\r");
					}
					// chkReaderMal2 chooses between WC<i>501 (checked) and WC<i>500 (unchecked).
					// This is the last command sent for the slot.
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				// Advances the slot only because this symbology took one.
				i = i + 1;
			}

			//UPC-E
			if (chkReadBar_01.Checked)
			{
				// Same sequence as the JAN block, with code number 09 and the count from
				// nudReaderMulti_01.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=09\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_01.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_01.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_01.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//ITF
			if (chkReadBar_02.Checked)
			{
				// ITF uses code 07 and is the only symbology that also sends a length range.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=07\r");
				// MAX and MIN both come from nudITFKeta, padded to four digits, so only one fixed
				// length is set. A value of 14 on slot 2 gives "MAX2=0014" and "MIN2=0014".
				strBuff = SendCmd.GetPrinterData("MAX" + i.ToString() + "=" + nudITFKeta.Value.ToString("0000") + "\r");

				strBuff = SendCmd.GetPrinterData("MIN" + i.ToString() + "=" + nudITFKeta.Value.ToString("0000") + "\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_02.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_02.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_02.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//CODE-39
			if (chkReadBar_03.Checked)
			{
				// Same sequence with code 06 and nudReaderMulti_03.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=06\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_03.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_03.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_03.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//JAN13
			if (chkReadBar_04.Checked)
			{
				// Same sequence with code 11 and nudReaderMulti_04.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=11\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_04.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_04.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_04.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//SJAN13
			if (chkReadBar_05.Checked)
			{
				// Same sequence with code 14 and nudReaderMulti_05.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=14\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_05.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_05.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_05.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//UPCA
			if (chkReadBar_06.Checked)
			{
				// Same sequence with code 13 and nudReaderMulti_06.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=13\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_06.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_06.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_06.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//EAN8
			if (chkReadBar_07.Checked)
			{
				// Same sequence with code 05 and nudReaderMulti_07.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=05\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_07.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_07.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_07.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//EAN13
			if (chkReadBar_08.Checked && (i <= 8))
			{
				// From this block on, a symbology is skipped once i passes 8, which caps slots at
				// 8. With type 0 and all of the first eight boxes checked, those eight fill slots
				// 1 to 8, i becomes 9, and this block and the two after it send nothing.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=01\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_08.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_08.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_08.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//UPCE13
			if (chkReadBar_09.Checked && (i <= 8))
			{
				// Same capped sequence with code 03 and nudReaderMulti_09.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=03\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_09.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_09.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_09.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//UPCE13
			if (chkReadBar_10.Checked && (i <= 8))
			{
				// Same capped sequence with code 02 and nudReaderMulti_10.
				strBuff = SendCmd.GetPrinterData("CODE" + i.ToString() + "=02\r");

				if ((chkReaderMal.Checked == true) && (nudReaderMulti_10.Value > 1))
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "541\r");

					if (chkReaderMal3.Checked == true)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + (nudReaderMulti_10.Value + 50).ToString() + "\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "55" + nudReaderMulti_10.Value.ToString() + "\r");
					}
					if (chkReaderMal2.Checked)
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "501\r");
					}
					else
					{
						strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "500\r");
					}

				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WC" + i.ToString() + "540\r");
				}

				i = i + 1;
			}

			//もし設定されていないコードがあったら
			if (cmbReaderType.SelectedIndex == 0)
			{
				// For type 0, every slot from i to 8 gets CODEn=00. If i is 4, slots 4, 5, 6, 7
				// and 8 are cleared. If i is 9, nothing is cleared.
				if (i <= 8)
				{
					for (int j = i; j <= 8; j++)
					{
						strBuff = SendCmd.GetPrinterData("CODE" + j.ToString() + "=00\r");
					}
				}

				//ステータス設定
				if (chkRerderLoop.Checked)
				{
					// chkRerderLoop chooses WP122 (checked) or WP120 (unchecked).
					strBuff = SendCmd.GetPrinterData("WP122\r");
				}
				else
				{
					strBuff = SendCmd.GetPrinterData("WP120\r");
				}

				//銀行名リセット-solo
				for (int j = 2; j <= 4; j++)
				{
					// Sends BANKCLR02, BANKCLR03 and BANKCLR04. The "00" format gives the
					// two-digit suffix.
					strBuff = SendCmd.GetPrinterData("BANKCLR" + j.ToString("00") + "\r");
				}
			}

			//必須のコードで纏める
			strBuff = SendCmd.GetPrinterData("WP051\r");

			// The timeout is scaled by reader type. Type 0 divides by 10 and pads to four digits,
			// so 1500 becomes "0150" and "WP420150" is sent. Other types divide by 100 and pad to
			// three digits, giving "015" and "WP42015". Math.Round on a decimal rounds halves to
			// even, so 25 / 10 becomes 2.
			string strTime = System.Math.Round(nudReadTimeOut.Value / 10).ToString("0000");
			if (cmbReaderType.SelectedIndex != 0)
			{
				strTime = (Math.Round(nudReadTimeOut.Value / 100)).ToString("000");
			}
			// This is the last command, so its reply alone decides whether the success message
			// appears.
			strBuff = SendCmd.GetPrinterData("WP42" + strTime + "\r");


			Cursor.Current = Cursors.Default;

			//保存完了メッセージ
			if (strBuff.IndexOf("OK") > -1)
			{
				// Shown only when the reply to WP42 contains "OK". Otherwise no message appears
				// and the form is simply re-enabled.
				MessageBox.Show(this, strMessage[145] + "\r\n" + strMessage[150], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			this.Enabled = true;

		}

		/// <summary>
		/// Sets up a token-protocol reader. It first sends TERM=0, then one SET command per
		/// checkbox, with suffix 1 when checked and 0 when unchecked. The whole set of eleven
		/// commands goes out three times: a 200 ms pause follows each of the first two passes and
		/// 500 ms follows the third. Then the total time limit is sent, and WSETS last.
		/// </summary>
		private void SetBarType_Token()
		{

			this.Enabled = false;

			clsSendCommand SendCmd = new clsSendCommand();
			ReadComSetting(SendCmd);

			//ターミネーター設定
			int result = SendCmd.SendText("TERM=0\r");
			// A negative result from TERM=0 re-enables the form and returns before any SET command
			// is sent. Results of the later SET commands are not checked.
			if (result < 0)
			{
				this.Enabled = true;
				return;
			}


			//JAN-EAN-8
			if (chkReadBar_00.Checked)
			{
				// The ladder of eleven SET commands repeats unchanged in the next two passes, so
				// any edit here must be made in all three passes.
				result = SendCmd.SendText("SET=EM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=EM0\r");
			}

			//UPC-E
			if (chkReadBar_01.Checked)
			{
				result = SendCmd.SendText("SET=FM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=FM0\r");
			}

			//ITF-SICI
			if (chkReadBar_02.Checked)
			{
				result = SendCmd.SendText("SET=IM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=IM0\r");
			}

			//CODE39-LOGMARS
			if (chkReadBar_03.Checked)
			{
				result = SendCmd.SendText("SET=AM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=AM0\r");
			}

			//CODABAR-NW-NW7
			if (chkReadBar_04.Checked)
			{
				result = SendCmd.SendText("SET=CM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=CM0\r");
			}

			//UCC/EAN128-SP
			if (chkReadBar_05.Checked)
			{
				result = SendCmd.SendText("SET=eM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=eM0\r");
			}

			//UPC-A
			if (chkReadBar_06.Checked)
			{
				result = SendCmd.SendText("SET=GM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=GM0\r");
			}

			//RSS
			if (chkReadBar_07.Checked)
			{
				// This box sends "eM1F-RSS" or "eM00-RSS". In each pass it goes out after the eM
				// command driven by chkReadBar_05.
				result = SendCmd.SendText("SET=eM1F-RSS\r");
			}
			else
			{
				result = SendCmd.SendText("SET=eM00-RSS\r");
			}

			//MAXI
			if (chkReadBar_08.Checked)
			{
				result = SendCmd.SendText("SET=QM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=QM0\r");
			}

			//UPU4S-CC-GS-Codablock-JocabeSEEDS
			if (chkReadBar_09.Checked)
			{
				result = SendCmd.SendText("SET=LM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=LM0\r");
			}

			//UPU4S+CC-GS-Codablock
			if (chkReadBar_10.Checked)
			{
				result = SendCmd.SendText("SET=dM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=dM0\r");
			}

			//20130311 200ミリ秒空ける
			Thread.Sleep(200);

			//JAN-EAN-8
			if (chkReadBar_00.Checked)
			{
				// The second pass sends exactly the same values as the first.
				result = SendCmd.SendText("SET=EM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=EM0\r");
			}

			//UPC-E
			if (chkReadBar_01.Checked)
			{
				result = SendCmd.SendText("SET=FM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=FM0\r");
			}

			//ITF-SICI
			if (chkReadBar_02.Checked)
			{
				result = SendCmd.SendText("SET=IM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=IM0\r");
			}

			//CODE39-LOGMARS
			if (chkReadBar_03.Checked)
			{
				result = SendCmd.SendText("SET=AM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=AM0\r");
			}

			//CODABAR-NW-NW7
			if (chkReadBar_04.Checked)
			{
				result = SendCmd.SendText("SET=CM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=CM0\r");
			}

			//UCC/EAN128-SP
			if (chkReadBar_05.Checked)
			{
				result = SendCmd.SendText("SET=eM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=eM0\r");
			}

			//UPC-A
			if (chkReadBar_06.Checked)
			{
				result = SendCmd.SendText("SET=GM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=GM0\r");
			}

			//RSS
			if (chkReadBar_07.Checked)
			{
				result = SendCmd.SendText("SET=eM1F-RSS\r");
			}
			else
			{
				result = SendCmd.SendText("SET=eM00-RSS\r");
			}

			//MAXI
			if (chkReadBar_08.Checked)
			{
				result = SendCmd.SendText("SET=QM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=QM0\r");
			}

			//UPU4S-CC-GS-Codablock-JocabeSEEDS
			if (chkReadBar_09.Checked)
			{
				result = SendCmd.SendText("SET=LM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=LM0\r");
			}

			//UPU4S+CC-GS-Codablock
			if (chkReadBar_10.Checked)
			{
				result = SendCmd.SendText("SET=dM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=dM0\r");
			}

			//20130311 200ミリ秒空ける
			Thread.Sleep(200);

			//JAN-EAN-8
			if (chkReadBar_00.Checked)
			{
				// The third pass, again identical to the first. After it come the 500 ms pause,
				// TOTALLIM and WSETS.
				result = SendCmd.SendText("SET=EM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=EM0\r");
			}

			//UPC-E
			if (chkReadBar_01.Checked)
			{
				result = SendCmd.SendText("SET=FM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=FM0\r");
			}

			//ITF-SICI
			if (chkReadBar_02.Checked)
			{
				result = SendCmd.SendText("SET=IM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=IM0\r");
			}

			//CODE39-LOGMARS
			if (chkReadBar_03.Checked)
			{
				result = SendCmd.SendText("SET=AM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=AM0\r");
			}

			//CODABAR-NW-NW7
			if (chkReadBar_04.Checked)
			{
				result = SendCmd.SendText("SET=CM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=CM0\r");
			}

			//UCC/EAN128-SP
			if (chkReadBar_05.Checked)
			{
				result = SendCmd.SendText("SET=eM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=eM0\r");
			}

			//UPC-A
			if (chkReadBar_06.Checked)
			{
				result = SendCmd.SendText("SET=GM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=GM0\r");
			}

			//RSS
			if (chkReadBar_07.Checked)
			{
				result = SendCmd.SendText("SET=eM1F-RSS\r");
			}
			else
			{
				result = SendCmd.SendText("SET=eM00-RSS\r");
			}

			//MAXI
			if (chkReadBar_08.Checked)
			{
				result = SendCmd.SendText("SET=QM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=QM0\r");
			}

			//UPU4S-CC-GS-Codablock-JocabeSEEDS
			if (chkReadBar_09.Checked)
			{
				result = SendCmd.SendText("SET=LM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=LM0\r");
			}

			//UPU4S+CC-GS-Codablock
			if (chkReadBar_10.Checked)
			{
				result = SendCmd.SendText("SET=dM1\r");
			}
			else
			{
				result = SendCmd.SendText("SET=dM0\r");
			}

			//20130311　設定後　half秒空ける
			Thread.Sleep(500);

			//TO-keyのみトータルタイム設定の追加
			result = SendCmd.SendText("TOTALLIM=" + nudReadTimeOut.Value + "\r");

			//SETS
			result = SendCmd.SendText("WSETS\r");


			//保存完了メッセージ
			if (result == 0)
			{
				// result holds only the return of WSETS at this point, so success depends on that
				// call returning 0. TOTALLIM sends nudReadTimeOut.Value unscaled, unlike the
				// divided value in the key path.
				MessageBox.Show(this, strMessage[145] + "\r\n" + strMessage[150], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			// Re-enabled on every path that reaches the end, whether or not the message was shown.
			this.Enabled = true;

		}

		/// <summary>
		/// Reader types 0, 2 and 3 go to SetBarType_Key and type 1 goes to SetBarType_Token. Any
		/// other index sends nothing, but timer1 is still stopped and the button colour reset.
		/// </summary>
		private void btnSendReader_Click(System.Object sender, System.EventArgs e)
		{

			//バーコードリーダー設定の送信
			if ((cmbReaderType.SelectedIndex == 0) || (cmbReaderType.SelectedIndex == 2) || (cmbReaderType.SelectedIndex == 3))
			{
				SetBarType_Key();
			}
			else if (cmbReaderType.SelectedIndex == 1)
			{
				SetBarType_Token();
			}

			//起動メッセージをを消す
			timer1.Enabled = false;
			// Resets the button colour once timer1 no longer updates it.
			btnSendReader.ForeColor = Color.Black;

		}

		/// <summary>
		/// Inserts "@&lt;CR&gt;" at the caret in txtReaderTri, replacing any selection. The read
		/// test converts that text with clsTools.TextToCtrl for reader types other than 0 to 3.
		/// </summary>
		private void btnReadCR_Click(System.Object sender, System.EventArgs e)
		{

			//ターミネータ「CR」を表示
			txtReaderTri.SelectedText = "@<CR>";

		}

		/// <summary>
		/// Unchecking asks for confirmation, and Cancel sets Checked back to true. That re-entry
		/// runs this handler again with Checked true, so no second prompt appears. The visibility
		/// lines then follow the final state.
		/// </summary>
		private void chkSICutPosi_CheckedChanged(System.Object sender, System.EventArgs e)
		{

			//SLのステータス初期値を変更するので注意
			if (chkSICutPosi.Checked == false)
			{
				if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					chkSICutPosi.Checked = true;
				}
			}

			// The track bar and both labels are shown only while the box is checked.
			tbarSICutPosi.Visible = chkSICutPosi.Checked;
			lblSICutPosi.Visible = chkSICutPosi.Checked;
			lblSICutPosi_Unit.Visible = chkSICutPosi.Checked;
		}

		private void tbarSLPeelPosi_Scroll(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The label shows the track bar value times 0.1, so a value of 25 displays as 2.5 in the
		/// current culture's number format.
		/// </summary>
		private void tbarSICutPosi_ValueChanged(System.Object sender, System.EventArgs e)
		{
			lblSICutPosi.Text = (tbarSICutPosi.Value * 0.1).ToString();
		}

		/// <summary>
		/// Same confirm-on-uncheck pattern as chkSICutPosi, without any visibility change.
		/// </summary>
		private void chkSLLastCut_CheckedChanged(System.Object sender, System.EventArgs e)
		{

			//SLのステータス初期値を変更するので注意
			if (chkSLLastCut.Checked == false)
			{
				if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					chkSLLastCut.Checked = true;
				}
			}
		}

		/// <summary>
		/// Same confirm-on-uncheck pattern. Cancel restores the check.
		/// </summary>
		private void chkSLSIPause_CheckedChanged(System.Object sender, System.EventArgs e)
		{

			//SLのステータス初期値を変更するので注意
			if (chkSLSIPause.Checked == false)
			{
				if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					chkSLSIPause.Checked = true;
				}
			}
		}

		/// <summary>
		/// Same confirm-on-uncheck pattern for chkSLHakuri.
		/// </summary>
		private void chkSLHakuri_CheckedChanged(System.Object sender, System.EventArgs e)
		{

			//SLのステータス再印刷を初期値を変更するので注意
			if (chkSLHakuri.Checked == false)
			{
				if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					chkSLHakuri.Checked = true;
				}
			}

		}

		/// <summary>
		/// chkReaderMal3 and chkReaderMal2 are visible only while multi-read is on. These are the
		/// same boxes that change the WC commands in SetBarType_Key700.
		/// </summary>
		private void chkReaderMal_CheckedChanged(System.Object sender, System.EventArgs e)
		{

			//多重リードの表示
			chkReaderMal2.Visible = chkReaderMal.Checked;
			chkReaderMal3.Visible = chkReaderMal.Checked;
			// SetRerderMultiVisible runs after the two boxes have been updated.
			SetRerderMultiVisible();

		}

		/// <summary>
		/// Needs a selected printer row; without one it asks for it and does nothing.
		/// </summary>
		private void btnCapture_Click(System.Object sender, System.EventArgs e)
		{

			string strBuff = "";
			// strReadStatus stays empty unless a status string is read below, and an empty status
			// leads to a back-feed.
			string strReadStatus = "";

			if (lstPrinter.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			this.Enabled = false;
			Cursor.Current = Cursors.WaitCursor;

			// The port is set from the selected printer's second column only when an SL or SI name
			// appears in lblPrinter_PSet. ReadComSetting is not called here.
			clsSendCommand SendCmd = new clsSendCommand();

			//現在選択しているプリンタを取得する
			System.Windows.Forms.ListViewItem Itm = lstPrinter.SelectedItems[0];

			//最初に対象のSLをバックフィードする
			if ((lblPrinter_PSet.Text.IndexOf(SLName) > -1) || (lblPrinter_PSet.Text.IndexOf(SIName) > -1))
			{

				// The port text picks the transport. "USB3" gives SendType 0 and PortNo 3, "COM"
				// gives SendType 1 with the baud rate from classMyPage, and "LAN" gives SendType 3
				// with the address from txtIPAdress.
				if (Itm.SubItems[1].Text.IndexOf("USB") > -1)
				{
					SendCmd.SendType = 0;
					SendCmd.PortNo = clsTools.Parse_int(Itm.SubItems[1].Text.Replace("USB", ""));
					strBuff = clsUsb.GetUsbStatus_SISL(Itm.SubItems[1].Text); //情報：68*00=EMPTY
				}
				else if (Itm.SubItems[1].Text.IndexOf("COM") > -1)
				{
					SendCmd.SendType = 1;
					SendCmd.PortNo = clsTools.Parse_int(Itm.SubItems[1].Text.Replace("COM", ""));
					SendCmd.Baudorate = classMyPage.SendCommand.Baudorate;
					strBuff = SendCmd.GetPrinterData_TeltavikStatus();
				}
				else if (Itm.SubItems[1].Text.IndexOf("LAN") > -1)
				{
					SendCmd.SendType = 3;
					SendCmd.IPAdress = txtIPAdress.Text;
					strBuff = SendCmd.GetPrinterData_TeltavikStatus();
				}

			}

			//MediaLength8Cでなければ0.6インチばっくふぃーどする
			if (strBuff != "")
			{
				//ステータス8Cの4文字目以降を抽出
				strReadStatus = clsTools.Left(clsTools.Right(strBuff, 5), 4);
			}

			// strReadStatus is taken from the last five characters of the status, dropping the
			// final one, so a reply ending in "8C00" plus one more character yields "8C00". Any
			// other value, including empty, sends SendBackFeedSL and then waits 2 seconds.
			if (strReadStatus != "8C00")
			{
				//SL/SICのみなので
				SendCmd.SendBackFeedSL();
				// The 2-second wait comes before the image request below.
				Thread.Sleep(2000);
			}

			//キー始動 700以下と
			if (cmbReaderType.SelectedIndex == 0)
			{
				// Type 0 captures with GetBarImage_Key and type 1 with GetBarImage_Token. Types 2
				// and 3 capture nothing, but picBarImage is still refreshed.
				GetBarImage_Key();
			}
			else if (cmbReaderType.SelectedIndex == 1)
			{
				GetBarImage_Token();
			}
			picBarImage.Refresh();

			Cursor.Current = Cursors.Default;
			// The form is disabled only after a printer row is confirmed, so the early return
			// above leaves it enabled.
			this.Enabled = true;

		}

		private void btnBarReadTest_Click(System.Object sender, System.EventArgs e)
		{

			string buff = "";

			// DoEvents lets pending UI messages run before the wait cursor is set. This handler
			// does not disable the form.
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;


			clsSendCommand SendCmd = new clsSendCommand();
			ReadComSetting(SendCmd);

			//読取始動コマンド送出
			if ((cmbReaderType.SelectedIndex == 0) || (cmbReaderType.SelectedIndex == 2) || (cmbReaderType.SelectedIndex == 3))
			{
				// The trigger command depends on reader type: "LON" for 0, 2 and 3, "g" for 1, and
				// for any other index the txtReaderTri text after clsTools.TextToCtrl conversion.
				buff = SendCmd.GetPrinterData_BarRead("LON\r");
			}
			else if ((cmbReaderType.SelectedIndex == 1))
			{
				buff = SendCmd.GetPrinterData_BarRead("g\r");
			}
			else
			{
				buff = SendCmd.GetPrinterData_BarRead(clsTools.TextToCtrl(txtReaderTri.Text));
			}

			// A reply of "ERROR\r", an empty reply or "BR" counts as a failed read. Any other
			// reply is shown verbatim under strMessage[147].
			if (buff == "ERROR\r" || buff == "" || buff == "BR")
			{
				MessageBox.Show(this, strMessage[146], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else
			{
				MessageBox.Show(this, strMessage[147] + "\r\n\r\n" + buff, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
