/*
 * Applies localized texts to the page-setting form, draws a scaled preview of the label layout on
 * the paper, and handles the batch-cut checkboxes and the port-selection dialog. SetScreenDisp
 * loads one indexed list of strings from the language file. It copies most entries into control
 * captions and the rest into the form's strMessage array, and the event handlers show whatever
 * strMessage holds in their confirmation and warning boxes. piPreview_Paint reads the size,
 * margin, gap and count fields and the comma-separated sLabelSpace field, then resizes piPreview
 * and draws one rectangle per label. btnPort_Click builds a port list, lets frmUsbPort pick one,
 * then writes the result back to the printer list or refreshes through btnUpdate_Click, and stores
 * it in sNowPortName.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;

namespace New_Studio
{
	/// <summary>
	/// フォームクラス
	/// </summary>
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
        #region プライベートメソッド
        /// <summary>
        /// スクリーン表示をセットします
        /// </summary>
        private void SetScreenDisp()
        {			
			// 言語変更
			System.Collections.ArrayList Message = clsFile.LoadLangFile(clsOption.LangCode,"PageSetting");	    
			// An empty list leaves every caption and strMessage entry unchanged. Any non-empty
			// list is indexed up to entry 316, so the language file must supply at least 317
			// entries in this fixed order.
			if (Message.Count > 0) 
			{
				// Each caption takes a fixed list index, and not every index is used for a
				// caption. Inserting or removing a line in the language file shifts every later
				// assignment.
				this.utabPage.Tabs[0].Text = Message[0].ToString();
				this.utabPage.Tabs[1].Text = Message[1].ToString();
				this.optPriType_1.Text = Message[2].ToString();
				this.optPriType_3.Text = Message[3].ToString();
				this.optPriType_2.Text = Message[4].ToString();
				this.Port.Text = Message[6].ToString();
				this.Status.Text = Message[7].ToString();
				this.Dpi.Text = Message[8].ToString();
				this.btnPrintJob.Text = Message[9].ToString();
                this.btnUpdate.Text = Message[10].ToString();
                this.btnProperty.Text = Message[11].ToString();
                this.grpJob.Text = Message[12].ToString();
                this.chkOfflineChk.Text = Message[13].ToString();
                this.chkJobChk.Text = Message[14].ToString();
                this.lblJobChkCnt.Text = Message[15].ToString();
                this.chkSLPitch.Text = Message[17].ToString();
                this.chkSLDensity.Text = Message[18].ToString();
                this.chkSLJobDivision.Text = Message[19].ToString();
                this.chkSLSpeed.Text = Message[20].ToString();
                this.chkSLPeelPosi.Text = Message[21].ToString();
                this.grpFormSize.Text = Message[22].ToString();
                this.lblPaper.Text = Message[23].ToString();
                this.lblPaperNum.Text = Message[24].ToString();
                // One entry is shared by four width labels, and entry 26 below is shared by four
                // length labels. Changing that single text changes all of them.
                this.lblWidth_1.Text = Message[25].ToString();
                this.lblWidth_2.Text = Message[25].ToString();
                this.lblWidth_3.Text = Message[25].ToString();
                this.lblWidth_4.Text = Message[25].ToString();
                this.lblLength_1.Text = Message[26].ToString();
                this.lblLength_2.Text = Message[26].ToString();
                this.lblLength_3.Text = Message[26].ToString();
                this.lblLength_4.Text = Message[26].ToString();
                this.lblPrintWidth.Text = Message[27].ToString();
                this.grpLabelSize.Text = Message[28].ToString();
                this.lblPitch.Text = Message[29].ToString();
                this.btnlblSize.Text = Message[30].ToString();
                this.chkUserPaperSize.Text = Message[31].ToString();
                this.grpCount.Text = Message[32].ToString();
                this.lblCount_1.Text = Message[33].ToString();
                // The count label and the orientation option share entries 33 and 35, so both
                // controls always show the same text.
                this.optPrintOrientation0.Text = Message[33].ToString();
                this.lblCount_2.Text = Message[35].ToString();
                this.optPrintOrientation1.Text = Message[35].ToString();
                this.grpPrintOrientation.Text = Message[36].ToString();
                this.grpPreview.Text = Message[37].ToString();
                this.grpPeeling.Text = Message[38].ToString();
                this.lblPosiSpaceTop.Text = Message[39].ToString();
                this.lblPosiSpaceLeft.Text = Message[40].ToString();
                this.lblPosiSpaceTB.Text = Message[41].ToString();
                this.lblPosiSpaceLR.Text = Message[42].ToString();
                this.chk180.Text = Message[43].ToString();
                this.btnPortTest.Text = Message[51].ToString();
               
                // strMessage keeps texts for dialogs shown later, for example [0] for the
                // batch-cut confirmation and [15] for the no-port warning. Its slots do not follow
                // the list order: slot 7 comes from entry 5, and slot 13 reuses entry 59.
                strMessage[ 0 ] = Message[44].ToString();
                strMessage[ 1 ] = Message[45].ToString();
                strMessage[ 2 ] = Message[46].ToString();
                strMessage[ 3 ] = Message[47].ToString();
                strMessage[ 4 ] = Message[49].ToString();
                strMessage[ 5 ] = Message[50].ToString();
                strMessage[ 6 ] = Message[52].ToString();
                strMessage[ 7 ] = Message[5].ToString();
                strMessage[ 8 ] = Message[53].ToString();
                strMessage[ 9 ] = Message[54].ToString();
                strMessage[ 10 ] = Message[55].ToString();
                strMessage[ 11 ] = Message[56].ToString();
                strMessage[ 12 ] = Message[57].ToString();
                strMessage[ 13 ] = Message[59].ToString();
                strMessage[ 14 ] = Message[60].ToString();
                strMessage[ 15 ] = Message[66].ToString();
                strMessage[ 16 ] = Message[76].ToString();
                strMessage[ 17 ] = Message[86].ToString();
                strMessage[ 18 ] = Message[87].ToString();

                // Entry 48 is written both by position (tab 2) and by the key "RclSetting", and it
                // is also kept in strMessage[67] further down.
                this.utabPage.Tabs[2].Text = Message[48].ToString();
                this.gbRcl2.Text = Message[48].ToString();
                this.utabPage.Tabs["RclSetting"].Text = Message[48].ToString();

                this.lblPrinter_01.Text = Message[5].ToString();
                this.lblPrinter_02.Text = Message[5].ToString();
                this.lblPrinter_03.Text = Message[5].ToString();
                this.lblSLCutMsg_1.Text = Message[58].ToString();
                this.lblSLCutMsg_2.Text = Message[59].ToString();

                this.chkSFBatchCut.Text = Message[61].ToString();
                this.chkSLBatchCut.Text = Message[61].ToString();
                this.lblSFCut.Text = Message[62].ToString();
                this.lblSLCut.Text = Message[62].ToString();
                this.chkSFLastCut.Text = Message[63].ToString();
                this.lblSFCutMsg.Text = Message[64].ToString();
                this.lblSFMsg.Text = Message[65].ToString();
                this.btnPort.Text = Message[67].ToString();
                this.Job.Text = Message[68].ToString();
                this.btnDelJob.Text = Message[69].ToString();
                this.grpSLStatusChk.Text = Message[70].ToString();
                this.grpSFStatusChk.Text = Message[70].ToString();
                this.chkSLUseStatusChk.Text = Message[71].ToString();
                this.chkSLPriEnd.Text = Message[72].ToString();
                this.chkSFPriEnd.Text = Message[72].ToString();
                this.lblSFMsg1.Text = Message[73].ToString();
                this.lblSFMsg2.Text = Message[74].ToString();
                this.chkSLHakuri.Text = Message[75].ToString();

                this.utabPage.Tabs[3].Text = Message[77].ToString();
                this.optUSB_01.Text = Message[78].ToString();
                // Two entries are joined with CR/LF so the label shows them on two lines. The same
                // pattern builds the multi-line texts for btnSokutei and lblLocalPrint_01.
                this.lblLocalUsb_01.Text = Message[79].ToString() + "\r\n" + Message[80].ToString();
                this.optUSB_02.Text = Message[81].ToString();
                this.lblLocalUsb_02.Text = Message[82].ToString();
                this.chkCopyPrint.Text = Message[83].ToString();
                this.lblCopyPrint.Text = Message[84].ToString();
                this.gbLocalUsb.Text = Message[85].ToString();
                strMessage[19] = Message[88].ToString();

                this.optPriType_4.Text = Message[89].ToString();
                this.lblBaudrate.Text = Message[90].ToString();
                this.lblDataBits.Text = Message[91].ToString();
                this.lblStopBits.Text = Message[92].ToString();
                this.lblParity.Text = Message[93].ToString();
                this.lblFlowCtrl.Text = Message[94].ToString();
                // The "_R" labels repeat the serial-setting captions 90 to 94 for a second group
                // of the same settings.
                this.lblBaudrate_R.Text = Message[90].ToString();
                this.lblDataBits_R.Text = Message[91].ToString();
                this.lblStopBits_R.Text = Message[92].ToString();
                this.lblParity_R.Text = Message[93].ToString();
                this.lblFlowCtrl_R.Text = Message[94].ToString();
                this.gbSFPaperSetting.Text = Message[95].ToString();
                this.lblSensorType.Text = Message[96].ToString();
                strMessage[20] = Message[97].ToString();
                strMessage[21] = Message[98].ToString();
                strMessage[22] = Message[99].ToString();
                this.lblHanso.Text = Message[100].ToString();
                strMessage[23] = Message[101].ToString();
                strMessage[24] = Message[102].ToString();
                strMessage[25] = Message[103].ToString();
                this.btnSokutei.Text = Message[104].ToString()+"\r\n"+Message[137].ToString();
                this.chkSFUseStatusChk.Text = Message[71].ToString();
                this.chkSendPause.Text = Message[105].ToString();
                this.gbSFApSetteing.Text = Message[106].ToString();
                this.lblSFInk.Text = Message[107].ToString();
                strMessage[26] = Message[108].ToString();
                strMessage[27] = Message[109].ToString();
                strMessage[28] = Message[110].ToString();
                strMessage[29] = Message[111].ToString();
                this.gbSFSpEnagy.Text = Message[112].ToString();
                this.lblSFSpeedSetting.Text = Message[113].ToString();
                this.lblSFEnagySetting.Text = Message[114].ToString();
                this.lblSFSlow.Text = Message[115].ToString();
                this.lblSFHigh.Text = Message[116].ToString();
                this.lblSFSmall.Text = Message[117].ToString();
                this.lblSFBig.Text = Message[118].ToString();
                this.chkSFTOff.Text = Message[119].ToString();
                this.lblSFTOff.Text = Message[120].ToString();
                this.lblSFPeerPosi.Text = Message[121].ToString();
                this.gbLocalPrint.Text = Message[122].ToString();
                this.optLocalPrint_01.Text = Message[123].ToString();
                // Four entries are joined in the order 124, 135, 136, 125, so the text file's
                // order differs from the display order here.
                this.lblLocalPrint_01.Text = Message[124].ToString() + "\r\n" + Message[135].ToString() + "\r\n" + Message[136].ToString() + "\r\n" + Message[125].ToString();
                this.optLocalPrint_02.Text = Message[126].ToString();
                this.chkSFSokuteiUpdate.Text = Message[127].ToString();
                strMessage[30] = Message[128].ToString();
                strMessage[31] = Message[129].ToString();
                strMessage[32] = Message[130].ToString();
                this.lblSFTOffMsg.Text = Message[131].ToString();
                strMessage[33] = Message[132].ToString();
                strMessage[34] = Message[133].ToString();
                strMessage[35] = Message[134].ToString();
                this.lblSFCutMsg2.Text = Message[138].ToString();
                this.chkNoPrintCut.Text = Message[139].ToString();
                strMessage[36] = Message[141].ToString();
                strMessage[37] = Message[142].ToString();
                strMessage[38] = Message[143].ToString();
                strMessage[39] = Message[144].ToString();
                strMessage[40] = Message[145].ToString();
                strMessage[41] = Message[146].ToString();
                strMessage[42] = Message[147].ToString();
                strMessage[43] = Message[148].ToString();
                strMessage[44] = Message[149].ToString();
                strMessage[45] = Message[150].ToString();
                strMessage[46] = Message[151].ToString();
                strMessage[47] = Message[152].ToString();
                strMessage[48] = Message[153].ToString();
                strMessage[49] = Message[154].ToString();
                strMessage[50] = Message[155].ToString();
                strMessage[51] = Message[156].ToString();
                strMessage[52] = Message[157].ToString();
                strMessage[53] = Message[158].ToString();
                strMessage[54] = Message[159].ToString();
                strMessage[55] = Message[160].ToString();
                strMessage[56] = Message[161].ToString();
                strMessage[57] = Message[162].ToString();
                strMessage[58] = Message[163].ToString();
                strMessage[59] = Message[164].ToString();
                // Entry 164 serves both as strMessage[59] and as the gbRcl caption.
                this.gbRcl.Text = Message[164].ToString();
                this.chkRclFuncSE.Text = Message[165].ToString();
                this.chkRclFuncSend.Text = Message[166].ToString();
                this.chkRclCommentSend.Text = Message[167].ToString();
                this.btnRclFuncSend.Text = Message[168].ToString();
                this.chkRclReprint.Text = Message[169].ToString();
                this.chkRclPauseOff.Text = Message[170].ToString();
                this.chkSLSIPause.Text = Message[170].ToString();
                this.chkUseRclSoftCounter.Text = Message[171].ToString();
                this.chkRclBarHalf.Text = Message[172].ToString();
                this.chkRclUseAllCtrl.Text = Message[173].ToString();
                this.chkRclRevNum.Text = Message[174].ToString();

                this.gbRclCutter.Text = Message[175].ToString();
                this.optRclCutter_1.Text = Message[176].ToString();
                strMessage[60] = Message[177].ToString();
                strMessage[61] = Message[178].ToString();
                this.optRclCutter_4.Text = Message[179].ToString();
                this.gbRclRogo.Text = Message[180].ToString();
                this.optRclRogo_1.Text = Message[181].ToString();
                this.optRclRogo_2.Text = Message[182].ToString();
                this.gbRclNumDel.Text = Message[183].ToString();
                this.optRclNumDel_1.Text = Message[184].ToString();
                this.optRclNumDel_2.Text = Message[185].ToString();

                this.gbRclSR.Text = Message[186].ToString();
                this.lblRclSRAql.Text = Message[187].ToString();
                this.lblRclSRPosi.Text = Message[188].ToString();
                this.lblRclSRMode.Text = Message[189].ToString();
                this.lblRclSRVoid.Text = Message[190].ToString();
                strMessage[62] = Message[191].ToString();
                strMessage[63] = Message[192].ToString();
                strMessage[64] = Message[193].ToString();
                strMessage[65] = Message[194].ToString();
                strMessage[66] = Message[195].ToString();
                strMessage[67] = Message[48].ToString();

                // The block copy fills strMessage[68] to [131] from entries 196 to 259. Slot n
                // holds entry n + 128; for example, i = 62 writes strMessage[130] from entry 258.
                for (int i = 0; i <= 63; i++)
                {
                    strMessage[i + 68] = Message[i + 196].ToString();
                }
                // These slots are filled outside the block and reuse earlier entries (68, 90, 173)
                // or read entries 260 and 261.
                strMessage[132] = Message[68].ToString();
                strMessage[133] = Message[90].ToString();
                strMessage[134] = Message[173].ToString();
                strMessage[135] = Message[260].ToString();
                strMessage[136] = Message[261].ToString();
                // The text is split at '(' and the piece after the first '(' is kept. "Name (x)"
                // splits into "Name " and "x)", and the result is "(x)". Entry 18 must contain at
                // least one '(', or index 1 does not exist.
                string[] strTemp = Message[18].ToString().Split('(');
                strMessage[137] = "(" + strTemp[1];

                this.gbRclPriModeR.Text = Message[144].ToString();
                this.optRclPriModeR_1.Text = Message[181].ToString();
                // This reads strMessage[130], which the loop above filled from entry 258, so this
                // line must stay after the loop.
                this.optRclPriModeR_2.Text = strMessage[130];

                this.chkBarReadSetting.Text = Message[262].ToString();
                this.lblBarRead_1.Text = Message[6].ToString();
                this.lblPort_R.Text = Message[6].ToString();
                this.lblBarRead_2.Text = Message[263].ToString();
                this.btnCapture.Text = Message[264].ToString();
                this.btnSetAreaAll.Text = Message[265].ToString();

                this.lblLSizeType.Text = Message[266].ToString();
                this.optLSizeType_1.Text = Message[267].ToString();
                this.optLSizeType_2.Text = Message[268].ToString();
                strMessage[138] = Message[25].ToString();
                strMessage[139] = Message[269].ToString();
                this.chkSLDivision.Text = Message[270].ToString();
                this.lblSIDivision.Text = Message[270].ToString();
                this.chkLabelSpace.Text = Message[271].ToString();
                this.btnLabelSpace.Text = Message[272].ToString();
                // Both division lists are cleared before "1" to "4" are added, so calling this
                // method again does not duplicate the items.
                this.cmbSLDivision.Items.Clear();
                this.cmbSLDivision.Items.Add("1");
                this.cmbSLDivision.Items.Add("2");
                this.cmbSLDivision.Items.Add("3");
                this.cmbSLDivision.Items.Add("4");
                this.cmbSIDivision.Items.Clear();
                this.cmbSIDivision.Items.Add("1");
                this.cmbSIDivision.Items.Add("2");
                this.cmbSIDivision.Items.Add("3");
                this.cmbSIDivision.Items.Add("4");
                strMessage[140] = Message[273].ToString();

                this.chkSIPaperType.Text = Message[274].ToString();
                this.lblSILabelRibbon.Text = Message[275].ToString();
                strMessage[141] = Message[276].ToString();
                strMessage[142] = Message[277].ToString();
                strMessage[143] = Message[278].ToString();
                strMessage[144] = Message[63].ToString();
                this.optLRPrint_01.Text = Message[279].ToString();
                this.optLRPrint_02.Text = Message[280].ToString();
                // This reuses strTemp from the entry-18 split above and appends a fixed second
                // line.
                this.lblSLDivision.Text = "("+strTemp[1]+"\r\n(Driver 3.63.2141C～)";
                this.lblMsgSFAdmin.Text = Message[281].ToString();
                this.gbReaderWaitTime.Text = Message[282].ToString();
                this.utabPage.Tabs["ReaderSetting"].Text = Message[283].ToString();
                this.gbReader_Other.Text = Message[284].ToString();
                this.lblReaderType.Text = Message[285].ToString();
                // The reader list has four fixed entries plus one localized last entry (the same
                // text as gbReader_Other), so that entry sits at index 4.
                this.cmbReaderType.Items.Clear();
                this.cmbReaderType.Items.Add("KEYENCE SR - 600/610");
                this.cmbReaderType.Items.Add("TOHKEN TFIR - 31/31N");
                this.cmbReaderType.Items.Add("KEYENCE BL - 180");
                this.cmbReaderType.Items.Add("KEYENCE BL - 1300");
                this.cmbReaderType.Items.Add(Message[284].ToString());
                this.gbReadBarType.Text = Message[286].ToString();
                this.lblReadBarcode.Text = Message[287].ToString();
                this.lblRead2DCode.Text = Message[288].ToString();
                this.chkReadBar_08.Text = Message[289].ToString();
                this.lblReaderTimeout.Text = Message[290].ToString();
                this.btnSendReader.Text = Message[291].ToString();
                this.btnSendReader2.Text = Message[291].ToString();
                this.gbReader_Image.Text = Message[292].ToString();
                this.lblReaderTri.Text = Message[293].ToString();
                strMessage[145] = Message[294].ToString();
                this.chkSICutPosi.Text = Message[295].ToString();
                this.lblBarRead1.Text = Message[296].ToString();
                this.lblBarRead2.Text = Message[297].ToString();
                this.gbReader.Text = Message[298].ToString();
                this.gbReaderCom.Text = Message[299].ToString();
                this.gbReaderArea.Text = Message[300].ToString();
                this.btnBarReadTest.Text = Message[301].ToString();
                this.chkReaderMal.Text = Message[302].ToString();
                this.chkReaderMal2.Text = Message[303].ToString();
                strMessage[146] = Message[304].ToString();
                strMessage[147] = Message[305].ToString();
                strMessage[148] = Message[306].ToString();
                strMessage[149] = Message[307].ToString();
                this.chkSLLastCut.Text = Message[63].ToString();
                this.chkSITOffPosi.Text = Message[308].ToString();
                this.chkSITOffTime.Text = Message[120].ToString();
                this.chkUseSISundou.Text = Message[309].ToString();
                this.chkSILabelNo.Text = Message[310].ToString();
                this.chkReaderMal3.Text = Message[311].ToString();
                this.chkRerderLoop.Text = Message[312].ToString();
                this.utabReader.Tabs[0].Text = Message[313].ToString();
                // The four area tabs share one caption with a digit appended, giving the area text
                // followed by "1" to "4".
                this.utabReader.Tabs[1].Text = Message[300].ToString() + "1";
                this.utabReader.Tabs[2].Text = Message[300].ToString() + "2";
                this.utabReader.Tabs[3].Text = Message[300].ToString() + "3";
                this.utabReader.Tabs[4].Text = Message[300].ToString() + "4";
                strMessage[150] = Message[314].ToString();
                this.chkSIMirror.Text = Message[315].ToString() + "(Farm H9557P～)";
                this.chkSIInterval.Text = Message[316].ToString();
            }
      }
        #endregion
        #region スクリーン・イベントメソッド
        /// <summary>
        /// プレビュー描画
        /// </summary>
        private void piPreview_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // No preview is drawn for the third or fourth printer-type option, so piPreview keeps
            // its previous size.
            if (optPriType_3.Checked || optPriType_4.Checked)
            {
                return;
            }
            int i = 0;
            int j = 0;
            bool bTemp = false;
            float LblW = 0;
            float LblH = 0;
            float Top = 0;
            float Left = 0;
            float SpTB = 0;
            float SpLR = 0;
            float PaperW = 0;
            float PaperH = 0;
            int iCntLen = 0;
            int iCntSide = 0;
            // Column gaps for the custom-spacing mode are read from this comma-separated list.
            // Entry k is the gap after column k.
            string[] SpArry = sLabelSpace.Split(',');

            // Painting stops if any of these input fields is blank, because each of them feeds a
            // coordinate below.
            if (this.numLblWidth.Text == "" || this.numLblHeight.Text == "" || this.nudLabelPitch.Text == "" ||
                this.numPaperWidth.Text == "" || this.numPaperHeight.Text == "" || this.numLblCntLength.Text == "" ||
                this.numLblCntSide.Text == "" || this.numPosiTop.Text == "" || this.numPosiLeft.Text == "" ||
                this.numPosiSpaceTB.Text == "" || this.numPosiSpaceLR.Text == "")
            {
                return;
            }
            Pen p = Pens.Black;
            // When iDirection is 1, the width and height texts of both the label and the print
            // area are swapped. iDirection is then reset to 0, so the swap happens once per
            // request and not on every repaint.
            if (this.iDirection == 1)
            {
                string strTemp;
                strTemp = this.txtLblWidth.Text;
                this.txtLblWidth.Text = this.txtLblHeight.Text;
                this.txtLblHeight.Text = strTemp;
                strTemp = this.txtPrintWidth.Text;
                this.txtPrintWidth.Text = this.txtPrintHeight.Text;
                this.txtPrintHeight.Text = strTemp;
            }
            this.iDirection = 0;
            // With UnitCode 0 the entered values are used directly. Any other unit first goes
            // through clsTools.IMComv_Scr. Both paths multiply by 0.6, so a width of 50 becomes 30
            // drawing units.
            if (clsOption.UnitCode == 0)
            {
                LblW = clsTools.Parse_float(this.numLblWidth.Text) * 0.6F;
                LblH = clsTools.Parse_float(this.numLblHeight.Text) * 0.6F;
                Top = clsTools.Parse_float(this.numPosiTop.Text) * 0.6F;
                Left = clsTools.Parse_float(this.numPosiLeft.Text) * 0.6F;
                SpTB = clsTools.Parse_float(this.numPosiSpaceTB.Text) * 0.6F;
                SpLR = clsTools.Parse_float(this.numPosiSpaceLR.Text) * 0.6F;
            }
            else
            {
                LblW = clsTools.IMComv_Scr(clsTools.Parse_float(this.numLblWidth.Text)) * 0.6F;
                LblH = clsTools.IMComv_Scr(clsTools.Parse_float(this.numLblHeight.Text)) * 0.6F;
                Top = clsTools.IMComv_Scr(clsTools.Parse_float(this.numPosiTop.Text)) * 0.6F;
                Left = clsTools.IMComv_Scr(clsTools.Parse_float(this.numPosiLeft.Text)) * 0.6F;
                SpTB = clsTools.IMComv_Scr(clsTools.Parse_float(this.numPosiSpaceTB.Text)) * 0.6F;
                SpLR = clsTools.IMComv_Scr(clsTools.Parse_float(this.numPosiSpaceLR.Text)) * 0.6F;
            }
            // The second size-type option forces a square label: the height takes the width.
            if (this.optLSizeType_2.Checked)
            {
                LblH = LblW;
            }
            if (LblW.ToString() == "")
            {
                return;
            }
            // Sizes are clamped to at least 1 unit, so a zero or negative entry still draws a
            // visible box.
            if (LblW < 1)
            {
                LblW = 1;
            }
            if (LblH < 1)
            {
                LblH = 1;
            }
            // The paper size stays unscaled here and is multiplied by 0.6 only when piPreview is
            // sized.
            if (this.cmbPaperName.SelectedIndex >= 0)
            {
                // For paper number 256 the user's own paper size is used when chkUserPaperSize is
                // checked. Otherwise the paper equals the label: dividing by 0.6 undoes the
                // scaling, so a width of 30 gives back 50.
                if (this.iNowPaperNo == 256)
                {
                    if (this.chkUserPaperSize.Checked)
                    {
                        if (clsOption.UnitCode == 0)
                        {
                            PaperW = clsTools.Parse_float(this.numPaperWidth.Text);
                            PaperH = clsTools.Parse_float(this.numPaperHeight.Text);
                        }
                        else
                        {
                            PaperW = clsTools.IMComv_Scr(clsTools.Parse_float(this.numPaperWidth.Text));
                            PaperH = clsTools.IMComv_Scr(clsTools.Parse_float(this.numPaperHeight.Text));
                        }
                    }
                    else
                    {
                        PaperW = LblW / 0.6F;
                        PaperH = LblH / 0.6F;
                    }
                }
                else
                {
                    // Any other selected paper, and the case with no selection at all, take the
                    // print-area width and height texts.
                    if (clsOption.UnitCode == 0)
                    {
                        PaperW = clsTools.Parse_float(this.txtPrintWidth.Text);
                        PaperH = clsTools.Parse_float(this.txtPrintHeight.Text);
                    }
                    else
                    {
                        PaperW = clsTools.IMComv_Scr(clsTools.Parse_float(this.txtPrintWidth.Text));
                        PaperH = clsTools.IMComv_Scr(clsTools.Parse_float(this.txtPrintHeight.Text));
                    }
                }
            }
            else
            {
                if (clsOption.UnitCode == 0)
                {
                    PaperW = clsTools.Parse_float(this.txtPrintWidth.Text);
                    PaperH = clsTools.Parse_float(this.txtPrintHeight.Text);
                }
                else
                {
                    PaperW = clsTools.IMComv_Scr(clsTools.Parse_float(this.txtPrintWidth.Text));
                    PaperH = clsTools.IMComv_Scr(clsTools.Parse_float(this.txtPrintHeight.Text));
                }
            }
            // The paper is clamped to at least 5 units in each direction, which keeps piPreview
            // from collapsing.
            if (PaperW < 5)
            {
                PaperW = 5;
            }
            if (PaperH < 5)
            {
                PaperH = 5;
            }            

            // These counts set the loops below: iCntLen is the number of rows and iCntSide the
            // number of labels per row. A count of zero draws nothing.
            iCntLen = clsTools.Parse_int(this.numLblCntLength.Text);
            iCntSide = clsTools.Parse_int(this.numLblCntSide.Text);

            // If the scaled paper exceeds the group box minus a 10-pixel margin in either
            // direction, the preview is drawn at half size. For example, PaperW 300 scales to 180,
            // which overflows a box 150 wide (limit 140).
            if ((PaperH * 0.6F) > (grpPreview.Height - 10) || (PaperW * 0.6F) > (grpPreview.Width - 10))
            {
                //枠を超えている時
                piPreview.Top = (int)(grpPreview.Height / 2 - ((PaperH * 0.6F) * 0.5F) / 2);
                // grpPreview.Width / 2 is integer division. In the example above, Left = 75 - (180
                // * 0.5) / 2 = 30, and Width = (305 * 0.3) cast to int = 91.
                piPreview.Left = (int)(grpPreview.Width / 2 - ((PaperW * 0.6F) * 0.5F) / 2);
                piPreview.Height = (int)((PaperH + 5) * 0.6F * 0.5F);
                piPreview.Width = (int)((PaperW + 5) * 0.6F * 0.5F);
                // bTemp records which scale was chosen, so the drawing loop below uses the same
                // scale that sized piPreview.
                bTemp = true;
            }
            else
            {
                //枠内にあるとき
                piPreview.Top = (int)(grpPreview.Height / 2 - (PaperH * 0.6F) / 2);
                piPreview.Left = (int)(grpPreview.Width / 2 - (PaperW * 0.6F) / 2);
                // The extra 5 units added to the paper leave room for the right and bottom edge
                // lines of the outermost labels.
                piPreview.Height = (int)((PaperH + 5) * 0.6F);
                piPreview.Width = (int)((PaperW + 5) * 0.6F);
            }
            // In the half-size branch only the label width and height, and the custom-gap sum, are
            // multiplied by 0.5. Top, Left, SpTB and the uniform SpLR enter at their 0.6 scale.
            if (bTemp)
            {
                //半分の縮尺で表示
                for (i = 0; i < iCntLen; i++)
                {
                    // Rows stop once the next row's bottom would pass twice the preview height.
                    // The same doubled limit is used for columns.
                    if ((Top + (SpTB + LblH * 0.5F) * (i + 1)) > (piPreview.Height * 2))
                    {
                        break;
                    }
                    for (j = 0; j < iCntSide; j++)
                    {
                        // Custom spacing applies only when chkLabelSpace is checked and
                        // sLabelSpace is not empty. SpLR is then rebuilt for each column as the
                        // sum of the first j gaps, so sLabelSpace needs at least iCntSide - 1
                        // entries.
                        if (this.chkLabelSpace.Checked && sLabelSpace != "")
                        {
                            SpLR = 0;
                            for (int k = 0; k < j; k++)
                            {
                                // With sLabelSpace "2,3", column 2 gets SpLR = (conv(2) + conv(3))
                                // * 0.6, where conv is clsTools.PMComv_ScrF. The conversion is
                                // applied for every unit setting.
                                SpLR += clsTools.PMComv_ScrF(clsTools.Parse_float(SpArry[k])) * 0.6F;
                            }
                            if ((Left + (LblW * (j + 1) + SpLR)) > (piPreview.Width * 2))
                            {
                                break;
                            }
                            // Each label is four separate lines (top, left, bottom, right) drawn
                            // with the shared system black pen. That pen belongs to the framework
                            // and must not be disposed here.
                            e.Graphics.DrawLine(p, Left + LblW * 0.5F * j + SpLR * 0.5F, Top + (SpTB + LblH * 0.5F) * i, Left + LblW * 0.5F * j + LblW * 0.5F + SpLR * 0.5F, Top + (SpTB + LblH * 0.5F) * i); //上辺
                            e.Graphics.DrawLine(p, Left + LblW * 0.5F * j + SpLR * 0.5F, Top + (SpTB + LblH * 0.5F) * i, Left + LblW * 0.5F * j + SpLR * 0.5F, Top + (SpTB + LblH * 0.5F) * i + LblH * 0.5F); //左辺
                            e.Graphics.DrawLine(p, Left + LblW * 0.5F * j + SpLR * 0.5F, Top + (SpTB + LblH * 0.5F) * i + LblH * 0.5F, Left + LblW * 0.5F * j + LblW * 0.5F + SpLR * 0.5F, Top + (SpTB + LblH * 0.5F) * i + LblH * 0.5F); //下辺
                            e.Graphics.DrawLine(p, Left + LblW * 0.5F * j + LblW * 0.5F + SpLR * 0.5F, Top + (SpTB + LblH * 0.5F) * i, Left + LblW * 0.5F * j + LblW * 0.5F + SpLR * 0.5F, Top + (SpTB + LblH * 0.5F) * i + LblH * 0.5F); //右辺
                        }
                        else
                        {
                            // Uniform spacing places column j at Left + (SpLR + half width) * j,
                            // with the gap counted once per column.
                            if ((Left + (SpLR + LblW * 0.5F) * (j + 1)) > (piPreview.Width * 2))
                            {
                                break;
                            }
                            e.Graphics.DrawLine(p, Left + (SpLR + LblW * 0.5F) * j, Top + (SpTB + LblH * 0.5F) * i, Left + (SpLR + LblW * 0.5F) * j + (LblW * 0.5F), Top + (SpTB + LblH * 0.5F) * i); //上辺
                            e.Graphics.DrawLine(p, Left + (SpLR + LblW * 0.5F) * j, Top + (SpTB + LblH * 0.5F) * i, Left + (SpLR + LblW * 0.5F) * j, Top + (SpTB + LblH * 0.5F) * i + LblH * 0.5F); //左辺
                            e.Graphics.DrawLine(p, Left + (SpLR + LblW * 0.5F) * j, Top + (SpTB + LblH * 0.5F) * i + LblH * 0.5F, Left + (SpLR + LblW * 0.5F) * j + (LblW * 0.5F), Top + (SpTB + LblH * 0.5F) * i + LblH * 0.5F); //下辺
                            e.Graphics.DrawLine(p, Left + (SpLR + LblW * 0.5F) * j + LblW * 0.5F, Top + (SpTB + LblH * 0.5F) * i, Left + (SpLR + LblW * 0.5F) * j + (LblW * 0.5F), Top + (SpTB + LblH * 0.5F) * i + LblH * 0.5F); //右辺
                        }
                    }
                }
            }
            else
            {
                //piPreviewのサイズいっぱいで表示
                for (i = 0; i < iCntLen; i++)
                {
                    // At full scale the row pitch is SpTB + LblH. The same doubled height limit
                    // ends the row loop early.
                    if (Top + (SpTB + LblH) * (i + 1) > piPreview.Height * 2)
                    {
                        break;
                    }
                    for (j = 0; j < iCntSide; j++)
                    {
                        // Same cumulative-gap rule as the half-size branch, now without the 0.5
                        // factor.
                        if (this.chkLabelSpace.Checked && sLabelSpace != "")
                        {
                            SpLR = 0;
                            for (int k = 0; k < j; k++)
                            {
                                SpLR += clsTools.PMComv_ScrF(clsTools.Parse_float(SpArry[k])) * 0.6F;
                            }
                            if ((Left + (LblW * (j + 1) + SpLR)) > (piPreview.Width * 2))
                            {
                                break;
                            }
                            // The x position is the sum of j label widths plus the gaps before
                            // column j; the y position is Top plus i row pitches.
                            e.Graphics.DrawLine(p, Left + LblW * j + SpLR, Top + (SpTB + LblH) * i, Left + LblW * j + LblW + SpLR, Top + (SpTB + LblH) * i); //上辺
                            e.Graphics.DrawLine(p, Left + LblW * j + SpLR, Top + (SpTB + LblH) * i, Left + LblW * j + SpLR, Top + (SpTB + LblH) * i + LblH);//左辺
                            e.Graphics.DrawLine(p, Left + LblW * j + SpLR, Top + (SpTB + LblH) * i + LblH, Left + LblW * j + LblW + SpLR, Top + (SpTB + LblH) * i + LblH); //下辺
                            e.Graphics.DrawLine(p, Left + LblW * j + LblW + SpLR, Top + (SpTB + LblH) * i, Left + LblW * j + LblW + SpLR, Top + (SpTB + LblH) * i + LblH); //右辺
                        }
                        else
                        {
                            if ((Left + (SpLR + LblW) * (j + 1)) > (piPreview.Width * 2))
                            {
                                break;
                            }
                            // Worked example: Left 3, Top 3, SpLR 1.8, SpTB 1.2, LblW 30, LblH 18.
                            // The label at row 1, column 2 starts at x = 3 + 31.8 * 2 = 66.6 and y
                            // = 3 + 19.2 = 22.2.
                            e.Graphics.DrawLine(p, Left + (SpLR + LblW) * j, Top + (SpTB + LblH) * i, Left + (SpLR + LblW) * j + LblW, Top + (SpTB + LblH) * i); //上辺
                            e.Graphics.DrawLine(p, Left + (SpLR + LblW) * j, Top + (SpTB + LblH) * i, Left + (SpLR + LblW) * j, Top + (SpTB + LblH) * i + LblH);//左辺
                            e.Graphics.DrawLine(p, Left + (SpLR + LblW) * j, Top + (SpTB + LblH) * i + LblH, Left + (SpLR + LblW) * j + LblW, Top + (SpTB + LblH) * i + LblH); //下辺
                            e.Graphics.DrawLine(p, Left + (SpLR + LblW) * j + LblW, Top + (SpTB + LblH) * i, Left + (SpLR + LblW) * j + LblW, Top + (SpTB + LblH) * i + LblH); //右辺
                        }
                    }
                }
            }
        }
        /// <summary>
        /// SFプリンタバッチカット時の確認メッセージ
        /// </summary>
        private void chkSFBatchCut_CheckedChanged(object sender, System.EventArgs e)
        {
            // The prompt appears only when the box is being cleared. Cancel re-checks it, which
            // raises this handler again with Checked true and skips the prompt.
            if (this.chkSFBatchCut.Checked == false)
            {
                if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    this.chkSFBatchCut.Checked = true;
                }
            }
            // This runs after the possible re-check, so the cut group's visibility matches the
            // final state of the box.
            this.grpSFCut.Visible = this.chkSFBatchCut.Checked;
        }
        /// <summary>
        /// SLプリンタバッチカット時の確認メッセージ
        /// </summary>
        private void chkSLBatchCut_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same confirm-and-revert rule as the SF box, using the same strMessage[0] text.
            if (chkSLBatchCut.Checked == false)
            {
                if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    this.chkSLBatchCut.Checked = true;
                }
            }
            this.lblSLCut.Visible = chkSLBatchCut.Checked;
            this.nudSLBatchCutCnt.Visible = chkSLBatchCut.Checked;
            // The cut message label stays hidden for the fourth printer type even when batch cut
            // is on. For the other types it follows the box.
            if (optPriType_4.Checked == true) 
            {
                this.lblSLCutMsg_1.Visible = false;
            }
            else
            {
                this.lblSLCutMsg_1.Visible = chkSLBatchCut.Checked;
            }
        }
        /// <summary>
        /// SFプリンタバッチカット回数が1以上ならば、チェックボックスを表示
        /// </summary>
        private void nudSFBatchCutCnt_ValueChanged(object sender, System.EventArgs e)
        {
            // The last-cut option is shown only for counts above 1: a value of 1 hides it, and 2
            // shows it.
            if (this.nudSFBatchCutCnt.Value <= 1)
            {
                this.chkSFLastCut.Visible = false;
            }
            else
            {
                this.chkSFLastCut.Visible = true;
            }
        }
        /// <summary>
        /// ポート設定用Popupフォームの表示
        /// </summary>
        private void btnPort_Click(object sender, System.EventArgs e)
        {
            string sPrinterPortName = "";
            // USB ports are listed for every printer type except the fourth type with
            // iNowPrinterSelect of 3 or more.
            if ((optPriType_4.Checked == true && iNowPrinterSelect < 3) || optPriType_4.Checked == false)
            {
                sPrinterPortName = clsUsb.GetEnabledUsbPortNo();
            }
            string sPrinterPortName2 = "";
            // For the fourth type a COM port is appended if one is configured, followed by "LAN"
            // when iNowPrinterSelect is below 3 and "LPT1" otherwise. With a USB list U and COM
            // port C, selection 1 gives "U,C,LAN".
            if (optPriType_4.Checked == true)
            {
                //COMポートが設定されていたら取得
                sPrinterPortName2 = clsSendCommand.GetComPort();
                // Each name is added with a comma only when the list already has text, so the list
                // never starts with a comma.
                if (sPrinterPortName2 != "")
                {
                    if (sPrinterPortName == "")
                    {
                        sPrinterPortName = clsSendCommand.GetComPort();
                    }
                    else
                    {
                        sPrinterPortName += "," + clsSendCommand.GetComPort();
                    }
                }
                if (iNowPrinterSelect < 3)
                {
                    //LANIPをポートリストに追加
                    if (sPrinterPortName == "")
                    {
                        sPrinterPortName = "LAN";
                    }
                    else
                    {
                        sPrinterPortName += ",LAN";
                    }
                }
                else
                {
                    if (sPrinterPortName == "")
                    {
                        sPrinterPortName = "LPT1";
                    }
                    else
                    {
                        sPrinterPortName += ",LPT1";
                    }
                }
            }
            // The list can be empty only for the other printer types when no USB port is found.
            // The warning then uses strMessage[15] and no dialog opens.
            if (sPrinterPortName == "")
            {
                MessageBox.Show(this, strMessage[15], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //ポート選択Popupの表示
            frmUsbPort frmport;
            // The last constructor argument selects the dialog mode: 1 for the fourth printer
            // type, 0 otherwise. The current printer and port names are passed so the dialog can
            // show them.
            if (optPriType_4.Checked)
            {
                frmport = new frmUsbPort(sPrinterPortName, sNowPrinterName, sNowPortName, 1);
            }
            else 
            {
                frmport = new frmUsbPort(sPrinterPortName, sNowPrinterName, sNowPortName, 0);
            }
            frmport.ShowDialog();
            // The chosen name is read before Dispose, because the form's members should not be
            // used after disposal. An empty result means no change.
            string sRetPort = frmport.sRetPortName;
            frmport.Dispose();
            if (sRetPort != "")
            {
                if (optPriType_4.Checked)
                {
                    // This needs a selected row in lstPrinter. Column 1 gets the new port, and the
                    // selection handler then runs to refresh the dependent controls from that row.
                    lstPrinter.SelectedItems[0].SubItems[1].Text = sRetPort;
                    lstPrinter_SelectedIndexChanged(sender, e);
                    // A name containing "COM" is tested first. An empty baud column (column 4) is
                    // filled with 19200 when iNowPrinterSelect is 0 and with 9600 otherwise, and
                    // an existing value is kept and copied to cmbBaudrate.
                    if (sRetPort.IndexOf("COM") > -1)
                    {
                        if (iNowPrinterSelect == 0 && lstPrinter.SelectedItems[0].SubItems[4].Text == "")
                        {
                            this.lstPrinter.SelectedItems[0].SubItems[4].Text = "19200";
                        }
                        else if (lstPrinter.SelectedItems[0].SubItems[4].Text == "")
                        {
                            this.lstPrinter.SelectedItems[0].SubItems[4].Text = "9600";
                        }
                        this.cmbBaudrate.Text = this.lstPrinter.SelectedItems[0].SubItems[4].Text;
                    }
                    else if (sRetPort.IndexOf("USB") > -1)
                    {
                        this.lstPrinter.SelectedItems[0].SubItems[4].Text = "";
                    }
                }
                else
                {
                    // Other printer types refresh through btnUpdate_Click instead of editing the
                    // list row directly.
                    this.btnUpdate_Click(sender, e);
                }
                // The chosen port is stored only when the dialog returned a name, so Cancel leaves
                // sNowPortName as it was.
                sNowPortName = sRetPort;
            }
        }
        #endregion
    }
}
