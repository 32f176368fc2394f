/*
 * Reshapes the reader part of the page-setting form when the reader type changes, and builds and
 * sends the reader's configuration as a series of text commands. The change handler shows or hides
 * groups and barcode checkboxes, rewrites the read-area limits and values, and refills the
 * baud-rate list with per-type defaults. SetBarType_Key later reads those same controls, so what
 * the handler hides and unchecks decides which commands go out. SetBarType_Key disables the form,
 * sends every command through one clsSendCommand instance, and judges success only from the reply
 * to its final command.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;

using Infragistics.Win.UltraWinToolbars;

namespace New_Studio
{
    /// <summary>
    /// ページ設定画面
    /// </summary>
    internal partial class frmPageSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// リーダー機種を変更した際の処理
        /// </summary>
        private void cmbReaderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cached reader image is dropped on every type change, whichever branch follows.
            bmReaderImage = null;
            // The baud list is emptied first and each branch below adds back exactly one item set,
            // so items from the previous type never remain.
            cmbBaudrate_R.Items.Clear();
            string[] sBaudrateItem = { "9600", "19200", "38400", "115200" };
            // The 218 list stops at 38400, so choosing 218 offers no 115200 entry.
            string[] sBaudrateItem218 = { "9600", "19200", "38400" };
            // Per the branch comments, index 0 is 620B, 1 is 620WT, 2 is 218 and 3 is 333. Any
            // other index, including -1 when nothing is selected, falls to the DC branch at the
            // end.
            if (this.cmbReaderType.SelectedIndex == 0)
            {
                // 620B
                this.utabReader.Visible = true;
                // 620Bマルチバーコードリーダー対応
                this.chkReaderMal.Visible = true;
                // The two extra multi-read options follow the current state of chkReaderMal rather
                // than being forced on. They appear only when multi-read is already checked.
                this.chkReaderMal2.Visible = this.chkReaderMal.Checked;
                this.chkReaderMal3.Visible = this.chkReaderMal.Checked;
                this.gbReader.Visible = true;
                this.gbReader_Image.Visible = true;
                // The 620B, 620WT, 218 and 333 branches all show the reader and image groups and
                // hide gbReader_Other; only DC mode reverses this.
                this.gbReader_Other.Visible = false;

                // The barcode image box is 339 wide for 620B and 270 for 620WT. The 218, 333 and
                // DC branches leave its width as the previous type set it.
                this.picBarImage.Width = 339;
                // ADD 2013/06/17 ↓
                this.bReaderAreaChkFlg = false;
                // ADD 2013/06/17 ↑
                // Mod 2012/08/21 ↓
                this.nudReadL.Minimum = 0;
                // Bounds are set before values so that each Value assignment lands inside its
                // range. NumericUpDown throws ArgumentOutOfRangeException for an out-of-range
                // Value and clamps the current value when Minimum or Maximum moves past it. Any of
                // these changes can raise ValueChanged, and bReaderAreaChkFlg stays false for the
                // whole block.
                this.nudReadT.Minimum = 0;
                // On 620B the left and top maxima sit 101 below the right and bottom maxima (650 =
                // 751 − 101, 378 = 479 − 101), matching the right and bottom minima of 101.
                this.nudReadR.Minimum = 101;
                this.nudReadB.Minimum = 101;
                this.nudReadL.Maximum = 650;
                this.nudReadT.Maximum = 378;
                this.nudReadR.Maximum = 751;
                this.nudReadB.Maximum = 479;
                // The area defaults to the full range 0,0 to 751,479, replacing whatever the
                // previous type left.
                this.nudReadL.Value = 0;
                this.nudReadT.Value = 0;
                this.nudReadR.Value = 751;
                this.nudReadB.Value = 479;
                // Mod 2012/08/21 ↑
                // ADD 2013/06/17 ↓
                this.bReaderAreaChkFlg = true;
                // ADD 2013/06/17 ↑

                this.chkRerderLoop.Visible = true;
                // Ver9 620Bマルチバーコードリーダー対応
                this.chkReadBar_05.Visible = true;
                this.chkReadBar_06.Visible = true;
                this.chkReadBar_07.Visible = true;
                this.chkReadBar_08.Visible = true;
                this.chkReadBar_09.Visible = true;
                this.chkReadBar_10.Visible = true;

                // 620B offers all four rates and defaults to 115200 with 8 data bits.
                cmbBaudrate_R.Items.AddRange(sBaudrateItem);
                cmbBaudrate_R.Text = "115200";
                cmbDataBits_R.Text = "8";
            }
            else if (this.cmbReaderType.SelectedIndex == 1)
            {
                // 620WT
                this.utabReader.Visible = true;
                // 620Bマルチバーコードリーダー対応
                this.chkReaderMal.Visible = false;
                // Multi-read is unchecked as well as hidden. SetBarType_Key tests only Checked, so
                // it sends no multi-read sequence for this type.
                this.chkReaderMal.Checked = false;
                this.chkReaderMal2.Visible = false;
                this.chkReaderMal3.Visible = false;
                this.gbReader.Visible = true;
                this.gbReader_Image.Visible = true;
                this.gbReader_Other.Visible = false;

                // The narrower image box is the only layout difference from 620B before the area
                // limits change.
                this.picBarImage.Width = 270;
                // ADD 2013/06/17 ↓
                this.bReaderAreaChkFlg = false;
                // ADD 2013/06/17 ↑
                this.nudReadL.Minimum = 0;
                this.nudReadT.Minimum = 0;
                // 620WT limits allow an area as small as one unit: left up to 1279 with right down
                // to 1, and top up to 1023 with bottom down to 1.
                this.nudReadR.Minimum = 1;
                this.nudReadB.Minimum = 1;
                this.nudReadL.Maximum = 1279;
                this.nudReadT.Maximum = 1023;
                this.nudReadR.Maximum = 1280;
                this.nudReadB.Maximum = 1024;
                this.nudReadL.Value = 0;
                this.nudReadT.Value = 0;
                this.nudReadR.Value = 1280;
                // The default covers the full 0,0 to 1280,1024 range, again replacing the previous
                // type's area.
                this.nudReadB.Value = 1024;

                // 2019/07/11 追加start↓↓↓
                // 機種選択でアリアを変更したので再設定必要
                if( this.arMultiReaderSetting != null)
                {
                    // Only element 0 of the stored multi-reader settings is reset to the 620WT
                    // full area. When the list is non-null it must hold at least one element, and
                    // the cast requires that element to be a clsBarReadSetting.
                    New_Studio.clsBarReadSetting bs = (New_Studio.clsBarReadSetting)this.arMultiReaderSetting[0];

                    bs.BarReadArea_L = 0;
                    bs.BarReadArea_T = 0;
                    bs.BarReadArea_R = 1280;
                    bs.BarReadArea_B = 1024;
                }
                // 2019/07/11 追加end↑↑↑

                // ADD 2013/06/17 ↓
                this.bReaderAreaChkFlg = true;
                // ADD 2013/06/17 ↑
                this.chkRerderLoop.Visible = false;
                // The loop option is hidden and unchecked here. SetBarType_Key only reads it in
                // its 620B branch.
                this.chkRerderLoop.Checked = false;
                // Ver9 620Bマルチバーコードリーダー対応
                this.chkReadBar_05.Visible = true;
                this.chkReadBar_06.Visible = true;
                this.chkReadBar_07.Visible = true;
                this.chkReadBar_08.Visible = true;
                this.chkReadBar_09.Visible = true;
                this.chkReadBar_10.Visible = true;

                // 620WT uses the same rate list and defaults as 620B.
                cmbBaudrate_R.Items.AddRange(sBaudrateItem);
                cmbBaudrate_R.Text = "115200";
                cmbDataBits_R.Text = "8";
            }
            else if (this.cmbReaderType.SelectedIndex == 2)
            {
                // 218
                this.utabReader.Visible = false;
                // 620Bマルチバーコードリーダー対応
                this.chkReaderMal.Visible = false;
                this.chkReaderMal.Checked = false;
                this.chkReaderMal2.Visible = false;
                this.chkReaderMal3.Visible = false;
                // The 218 and 333 branches keep the reader image and area groups visible but leave
                // the read-area limits and values as the previous type set them.
                this.gbReader.Visible = true;
                this.gbReader_Image.Visible = true;
                this.gbReader_Other.Visible = false;

                this.chkRerderLoop.Visible = false;
                this.chkRerderLoop.Checked = false;
                // Ver9 620Bマルチバーコードリーダー対応
                this.chkReadBar_05.Visible = false;
                this.chkReadBar_06.Visible = false;
                this.chkReadBar_07.Visible = false;
                this.chkReadBar_08.Visible = false;
                this.chkReadBar_09.Visible = false;
                this.chkReadBar_10.Visible = false;
                // Types 05 to 10 are unchecked as well as hidden, because SetBarType_Key reads
                // their Checked state without looking at Visible. For 218 this leaves only types
                // 00 to 04 selectable, so at most five slots are used.
                this.chkReadBar_05.Checked = false;
                this.chkReadBar_06.Checked = false;
                this.chkReadBar_07.Checked = false;
                this.chkReadBar_08.Checked = false;
                this.chkReadBar_09.Checked = false;
                this.chkReadBar_10.Checked = false;

                // 218 gets the shorter rate list and defaults to 9600 with 7 data bits.
                cmbBaudrate_R.Items.AddRange(sBaudrateItem218);
                cmbBaudrate_R.Text = "9600";
                cmbDataBits_R.Text = "7";
            }
            else if (this.cmbReaderType.SelectedIndex == 3)
            {
                // 333
                this.utabReader.Visible = false;
                // 620Bマルチバーコードリーダー対応
                this.chkReaderMal.Visible = false;
                this.chkReaderMal.Checked = false;
                this.chkReaderMal2.Visible = false;
                this.chkReaderMal3.Visible = false;
                this.gbReader.Visible = true;
                this.gbReader_Image.Visible = true;
                this.gbReader_Other.Visible = false;

                this.chkRerderLoop.Visible = false;
                this.chkRerderLoop.Checked = false;
                // Ver9 620Bマルチバーコードリーダー対応
                this.chkReadBar_05.Visible = false;
                // Of types 05 to 10, 333 keeps only 06 and 07 visible. All six are unchecked, so
                // 06 and 07 start unchecked after every switch to 333.
                this.chkReadBar_06.Visible = true;
                this.chkReadBar_07.Visible = true;
                this.chkReadBar_08.Visible = false;
                this.chkReadBar_09.Visible = false;
                this.chkReadBar_10.Visible = false;
                this.chkReadBar_05.Checked = false;
                this.chkReadBar_06.Checked = false;
                this.chkReadBar_07.Checked = false;
                this.chkReadBar_08.Checked = false;
                this.chkReadBar_09.Checked = false;
                this.chkReadBar_10.Checked = false;

                // Unlike 218, 333 offers the full list including 115200, yet defaults to 9600 with
                // 7 data bits.
                cmbBaudrate_R.Items.AddRange(sBaudrateItem);
                cmbBaudrate_R.Text = "9600";
                cmbDataBits_R.Text = "7";
            }
            else
            {
                // DC方式
                this.utabReader.Visible = false;
                // DC mode swaps the reader groups for gbReader_Other. It leaves chkReaderMal2,
                // chkReaderMal3 and the barcode type checkboxes as the previous branch set them.
                this.gbReader.Visible = false;
                this.gbReader_Image.Visible = false;
                this.gbReader_Other.Visible = true;

                this.chkRerderLoop.Visible = false;
                this.chkRerderLoop.Checked = false;
                // chkReaderMal is unchecked here, but its visibility is not changed.
                this.chkReaderMal.Checked = false;

                // DC mode uses the full rate list with the 115200 and 8-bit defaults.
                cmbBaudrate_R.Items.AddRange(sBaudrateItem);
                cmbBaudrate_R.Text = "115200";
                cmbDataBits_R.Text = "8";
            }
        }

        /// <summary>
        /// バーコードリーダーの設定を送信
        /// </summary>
        // MOD 2013/06/19 QP@00250_No.17 ↓
        private void SetBarType_Key()
        {
            // i is the next reader slot number. Each checked barcode type below takes slot i and
            // then increments it, so slots are packed in checkbox order with no gaps.
            int i = 0;
            // Each send overwrites this reply, so after the sequence it holds only the reply to
            // the final SEND command.
            string strSendString = "";

            // 処理待ち状態のカーソルに
            this.Enabled = false;
            // The form is disabled and the wait cursor shown for the whole exchange; both are
            // restored near the end of the method.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // ADD 2014/09/19 ↓
            clsSendCommand cSend = new clsSendCommand();

            // The port settings are applied to the sender before any command goes out through it.
            ReadComSetting(cSend);
            // ADD 2014/09/19 ↑

            // Ver.9　620Bマルチバーコードリーダー対応
            if (iBarReadTabNo > 0)
            {
                // Tab numbers are one-based against the list: tab 1 uses element 0 and tab 2 uses
                // element 1, while tab 0 skips this step. The call happens before any checkbox
                // below is read.
                clsBarReadSetting cBarRead_Buff = (clsBarReadSetting)arMultiReaderSetting[iBarReadTabNo - 1];

                SetReaderSettingScr(cBarRead_Buff);
            }

            // 設定
            // タイプを設定する前に、読み取りを行わないようにする
            strSendString = cSend.GetPrinterData("SSET\r", false);     // MOD 2014/09/19

            // 77/218の場合、「6.」のみの読取ができないため、
            // 単体以下の6.01のバーコードから設定する。
            if (this.cmbReaderType.SelectedIndex == 0)
                i = 1;

            // UPC-A
            if (this.chkReadBar_00.Checked == true)
            {
                // 620B slots start at 1, so a checked UPC-A produces CODE1=10 there, while other
                // types start at slot 0 and get CODE0=4. 620B gets two-digit type codes followed
                // by WC lines for the same slot; every other type gets a single one-digit CODE
                // line.
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=10\r", false);     // MOD 2014/09/19
                    // 620Bマルチバーコードリーダー対応
                    if (this.chkReaderMal.Checked == true && this.nudReaderMulti_00.Value > 1)
                    {
                        // The multi-read sequence for slot i is WCi541, then WCi55 followed by the
                        // count (plus 50 when chkReaderMal3 is checked), then WCi501 or WCi500
                        // depending on chkReaderMal2. For slot 1 with count 3 this gives WC1541,
                        // then WC1553 (or WC15553), then WC1501 or WC1500.
                        strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);       // MOD 2014/09/19
                        // 2013/06/13 Issue00250_No.8 ↓
                        if (this.chkReaderMal3.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_00.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_00.Value).ToString() + "\r", false);        // MOD 2014/09/19
                        }
                        // 2013/06/13 Issue00250_No.8 ↑
                        if (this.chkReaderMal2.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);       // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);       // MOD 2014/09/19
                        }
                    }
                    else
                    {
                        // With multi-read off, or a count of 1 or less, the slot gets the single
                        // WCi540 line instead of the three-step sequence.
                        strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);           // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=4\r", false);              // MOD 2014/09/19
                }
                // The slot advances only when this type was checked, so unchecked types leave no
                // empty slot.
                i++;
            }
            // EAN-13
            if (this.chkReadBar_01.Checked == true)
            {
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=09\r", false);     // MOD 2014/09/19
                    // 620Bマルチバーコードリーダー対応
                    if (this.chkReaderMal.Checked == true && this.nudReaderMulti_01.Value > 1)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);       // MOD 2014/09/19
                        // 2013/06/13 Issue00250_No.8 ↓
                        if (this.chkReaderMal3.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_01.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_01.Value).ToString() + "\r", false);        // MOD 2014/09/19
                        }
                        // 2013/06/13 Issue00250_No.8 ↑
                        if (this.chkReaderMal2.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);       // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);       // MOD 2014/09/19
                        }
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);           // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=3\r", false);              // MOD 2014/09/19
                }
                i++;
            }

            // ITF
            if (this.chkReadBar_02.Checked == true)
            {
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=07\r", false);     // MOD 2014/09/19
                    // ITF on 620B also gets equal MAX and MIN values from nudITFKeta, padded to
                    // four digits. With 14 digits in slot 2, this sends MAX2=0014 and MIN2=0014.
                    strSendString = cSend.GetPrinterData("MAX" + i + "=" + this.nudITFKeta.Value.ToString("0000") + "\r", false);      // MOD 2014/09/19
                    strSendString = cSend.GetPrinterData("MIN" + i + "=" + this.nudITFKeta.Value.ToString("0000") + "\r", false);      // MOD 2014/09/19
                    // 620Bマルチバーコードリーダー対応
                    if (this.chkReaderMal.Checked == true && this.nudReaderMulti_02.Value > 1)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);       // MOD 2014/09/19
                        // 2013/06/13 Issue00250_No.8 ↓
                        if (this.chkReaderMal3.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_02.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_02.Value).ToString() + "\r", false);        // MOD 2014/09/19
                        }
                        // 2013/06/13 Issue00250_No.8 ↑
                        if (this.chkReaderMal2.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);       // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);       // MOD 2014/09/19
                        }
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);           // MOD 2014/09/19
                    }
                }
                else
                {
                    // Non-620B readers get no length limits for ITF, only the CODE line.
                    strSendString = cSend.GetPrinterData("CODE" + i + "=1\r", false);              // MOD 2014/09/19
                }
                i++;
            }

            // ITFチェックデジット
            if (this.chkReadBar_03.Checked == true)
            {
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=06\r", false);     // MOD 2014/09/19
                    // 620Bマルチバーコードリーダー対応
                    if (this.chkReaderMal.Checked == true && this.nudReaderMulti_03.Value > 1)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);        // MOD 2014/09/19
                        // 2013/06/13 Issue00250_No.8 ↓
                        if (this.chkReaderMal3.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_03.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_03.Value).ToString() + "\r", false);        // MOD 2014/09/19
                        }
                        // 2013/06/13 Issue00250_No.8 ↑
                        if (this.chkReaderMal2.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);        // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);        // MOD 2014/09/19
                        }
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);            // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=0\r", false);               // MOD 2014/09/19
                }
                i++;
            }

            // CODABAR
            if (this.chkReadBar_04.Checked == true)
            {
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=11\r", false);      // MOD 2014/09/19
                    // 620Bマルチバーコードリーダー対応
                    if (this.chkReaderMal.Checked == true && this.nudReaderMulti_04.Value > 1)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);        // MOD 2014/09/19
                        // 2013/06/13 Issue00250_No.8 ↓
                        if (this.chkReaderMal3.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_04.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_04.Value).ToString() + "\r", false);        // MOD 2014/09/19
                        }
                        // 2013/06/13 Issue00250_No.8 ↑
                        if (this.chkReaderMal2.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);        // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);        // MOD 2014/09/19
                        }
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);            // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=5\r", false);            // MOD 2014/09/19
                }
                i++;
            }
            // UPC-E
            if (this.chkReadBar_05.Checked == true)
            {
                // This block has no reader-type test, so it sends the 620B-style CODE and WC lines
                // for any type whose UPC-E box is checked. The change handler unchecks the box for
                // 218 and 333, but DC mode leaves it as it was.
                strSendString = cSend.GetPrinterData("CODE" + i + "=14\r", false);      // MOD 2014/09/19
                // 620Bマルチバーコードリーダー対応
                if (this.chkReaderMal.Checked == true && this.nudReaderMulti_05.Value > 1)
                {
                    strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);        // MOD 2014/09/19
                    // 2013/06/13 Issue00250_No.8 ↓
                    if (this.chkReaderMal3.Checked == true)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_05.Value + 50).ToString() + "\r", false);       // MOD 2014/09/19
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_05.Value).ToString() + "\r", false);        // MOD 2014/09/19
                    }
                    // 2013/06/13 Issue00250_No.8 ↑
                    if (this.chkReaderMal2.Checked == true)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);        // MOD 2014/09/19
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);        // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);            // MOD 2014/09/19
                }
                i++;
            }
            // JAN8
            if (this.chkReadBar_06.Checked == true)
            {
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    // 620B sends CODEi=13 plus the WC lines for this type, while the other types
                    // send CODEi=8 alone.
                    strSendString = cSend.GetPrinterData("CODE" + i + "=13\r", false);      // MOD 2014/09/19
                    // 620Bマルチバーコードリーダー対応
                    if (this.chkReaderMal.Checked == true && this.nudReaderMulti_06.Value > 1)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);        // MOD 2014/09/19
                        // 2013/06/13 Issue00250_No.8 ↓
                        if (this.chkReaderMal3.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_06.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_06.Value).ToString() + "\r", false);        // MOD 2014/09/19
                        }
                        // 2013/06/13 Issue00250_No.8 ↑
                        if (this.chkReaderMal2.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);        // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);        // MOD 2014/09/19
                        }
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);            // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=8\r", false);               // MOD 2014/09/19
                }
                i++;
            }
            // CODE39
            if (this.chkReadBar_07.Checked == true)
            {
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    // The same per-slot pattern repeats for CODE39, with 05 on 620B and 9
                    // otherwise.
                    strSendString = cSend.GetPrinterData("CODE" + i + "=05\r", false);      // MOD 2014/09/19
                    // 620Bマルチバーコードリーダー対応
                    if (this.chkReaderMal.Checked == true && this.nudReaderMulti_07.Value > 1)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);        // MOD 2014/09/19
                        // 2013/06/13 Issue00250_No.8 ↓
                        if (this.chkReaderMal3.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_07.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_07.Value).ToString() + "\r", false);        // MOD 2014/09/19
                        }
                        // 2013/06/13 Issue00250_No.8 ↑
                        if (this.chkReaderMal2.Checked == true)
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);        // MOD 2014/09/19
                        }
                        else
                        {
                            strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);        // MOD 2014/09/19
                        }
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);            // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("CODE" + i + "=9\r", false);           // MOD 2014/09/19
                }
                i++;
            }

            // 以下BANKCLRで対応
            // Code128
            if (this.chkReadBar_08.Checked == true && i <= 8)
            {
                // Types 08 to 10 are taken only while a slot up to 8 remains, and like UPC-E they
                // have no reader-type test. On 620B with types 00 to 07 all checked, i is 9 and
                // all three are skipped. On 620WT the same choice leaves i at 8, so Code128 gets
                // slot 8 and the last two are skipped.
                strSendString = cSend.GetPrinterData("CODE" + i + "=01\r", false);      // MOD 2014/09/19
                // 620Bマルチバーコードリーダー対応
                if (this.chkReaderMal.Checked == true && this.nudReaderMulti_08.Value > 1)
                {
                    strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);        // MOD 2014/09/19
                    // 2013/06/13 Issue00250_No.8 ↓
                    if (this.chkReaderMal3.Checked == true)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_08.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_08.Value).ToString() + "\r", false);        // MOD 2014/09/19
                    }
                    // 2013/06/13 Issue00250_No.8 ↑
                    if (this.chkReaderMal2.Checked == true)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);        // MOD 2014/09/19
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);        // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);            // MOD 2014/09/19
                }
                i++;
            }

            // CODE39 拡張符号化方式
            if (this.chkReadBar_09.Checked == true && i <= 8)
            {
                // Each of these last two blocks re-checks i, since the previous block may have
                // just used slot 8.
                strSendString = cSend.GetPrinterData("CODE" + i + "=03\r", false);      // MOD 2014/09/19
                // 620Bマルチバーコードリーダー対応
                if (this.chkReaderMal.Checked == true && this.nudReaderMulti_09.Value > 1)
                {
                    strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);        // MOD 2014/09/19
                    // 2013/06/13 Issue00250_No.8 ↓
                    if (this.chkReaderMal3.Checked == true)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_09.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_09.Value).ToString() + "\r", false);        // MOD 2014/09/19
                    }
                    // 2013/06/13 Issue00250_No.8 ↑
                    if (this.chkReaderMal2.Checked == true)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);        // MOD 2014/09/19
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);        // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);            // MOD 2014/09/19
                }
                i++;
            }

            // Interleaved 2 of 5 (NEC)
            if (this.chkReadBar_10.Checked == true && i <= 8)
            {
                strSendString = cSend.GetPrinterData("CODE" + i + "=02\r", false);      // MOD 2014/09/19
                // 620Bマルチバーコードリーダー対応
                if (this.chkReaderMal.Checked == true && this.nudReaderMulti_10.Value > 1)
                {
                    strSendString = cSend.GetPrinterData("WC" + i + "541\r", false);        // MOD 2014/09/19
                    // 2013/06/13 Issue00250_No.8 ↓
                    if (this.chkReaderMal3.Checked == true)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_10.Value + 50).ToString() + "\r", false);   // MOD 2014/09/19
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "55" + (this.nudReaderMulti_10.Value).ToString() + "\r", false);        // MOD 2014/09/19
                    }
                    // 2013/06/13 Issue00250_No.8 ↑
                    if (this.chkReaderMal2.Checked == true)
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "501\r", false);        // MOD 2014/09/19
                    }
                    else
                    {
                        strSendString = cSend.GetPrinterData("WC" + i + "500\r", false);        // MOD 2014/09/19
                    }
                }
                else
                {
                    strSendString = cSend.GetPrinterData("WC" + i + "540\r", false);            // MOD 2014/09/19
                }
                i++;
            }
            // 残りをクリア
            if (this.cmbReaderType.SelectedIndex == 0)
            {
                // Only 620B clears unused slots with code 00; when i has reached 9, no slot is
                // left to clear.
                if (i <= 8)
                {
                    // Unused 620B slots from i up to 8 get code 00. With three types chosen, i is
                    // 4 and slots 4 to 8 are cleared; with seven, only slot 8.
                    for (int j = i; j <= 8; j++)
                    {
                        strSendString = cSend.GetPrinterData("CODE" + j + "=00\r", false);      // MOD 2014/09/19
                    }
                }
                // 読み取りプログラム起動
                if (this.chkRerderLoop.Checked == true)
                {
                    // The start command depends on chkRerderLoop: WP122 when checked, WP120
                    // otherwise. Only 620B sends either.
                    strSendString = cSend.GetPrinterData("WP122\r", false);      // MOD 2014/09/19
                }
                else
                {
                    strSendString = cSend.GetPrinterData("WP120\r", false);      // MOD 2014/09/19
                }

                // Ver9　620Bマルチバーコードリーダー対応
                for (int j = 2; j <= 4; j++)
                {
                    // j.ToString("00") pads the bank number, giving BANKCLR02, BANKCLR03 and
                    // BANKCLR04 in that order.
                    strSendString = cSend.GetPrinterData("BANKCLR" + j.ToString("00") + "\r", false);      // MOD 2014/09/19
                }
            }

            else if (this.cmbReaderType.SelectedIndex == 2)  
            {
                // 218
                if (i <= 3)
                {
                    // 218 fills every slot from i up to 3 with code 7. Starting from slot 0, two
                    // checked types leave i at 2, so slots 2 and 3 are filled; with four or five
                    // checked types, i is 4 or 5 and nothing is filled.
                    for (int j = i; j <= 3; j++)
                    {
                        strSendString = cSend.GetPrinterData("CODE" + j + "="+  "7\r", false);      // MOD 2014/09/19
                    }
                }
            }
            else if (this.cmbReaderType.SelectedIndex == 3)
            {
                // 333
                if (i <= 7)
                {
                    for (int j = i; j <= 7; j++)
                    {
                        // 333 fills from i up to 7 the same way. 620WT and DC mode get no filling
                        // step.
                        strSendString = cSend.GetPrinterData("CODE" + j + "=" + "7\r", false);      // MOD 2014/09/19
                    }
                }
            }
            // 全体Timeout
            strSendString = cSend.GetPrinterData("WP051\r", false);      // MOD 2014/09/19

            string strTimeout;
            // Math.Round on decimal rounds halves to even. For 620B the value is divided by 10 and
            // padded to four digits: 2500 gives 250, so the command is WP420250.
            decimal nudTimeout = Math.Round(this.nudReadTimeOut.Value / 10);
            strTimeout = nudTimeout.ToString("0000");
            if (this.cmbReaderType.SelectedIndex != 0)
            {
                // Other readers divide by 100 and pad to three digits instead: 2500 gives WP42025.
                // 1250 gives 12.5, which rounds to 12, so the command is WP42012.
                strTimeout = Math.Round(this.nudReadTimeOut.Value / 100).ToString("000");
            }
            strSendString = cSend.GetPrinterData("WP42" + strTimeout + "\r", false);      // MOD 2014/09/19

            // 送信完了
            strSendString = cSend.GetPrinterData("SAVE\r", false);      // MOD 2014/09/19

            // Enter記号末尾付与
            strSendString = cSend.GetPrinterData("SEND\r", false);      // MOD 2014/09/19

            // 通常のカーソルに
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            // Success is judged only from the reply to SEND, and any reply containing OK anywhere
            // in the string counts. Without OK no message appears, and the form is re-enabled
            // either way.
            if (strSendString.IndexOf("OK") > -1)
            {
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    // 620B adds message 150 on a new line after message 145; other types show 145
                    // alone.
                    MessageBox.Show(this, this.strMessage[145] + "\r\n" +
                                  this.strMessage[150],
                                  "Label Studio .NET",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(this, this.strMessage[145],
                                  "Label Studio .NET",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                }
            }

            // MessageBox.Show blocks until the box is dismissed, so the form becomes usable again
            // only after any success message closes.
            this.Enabled = true;
        }
        // MOD 2013/06/19 QP@00250_No.17 ↑
    }
}
