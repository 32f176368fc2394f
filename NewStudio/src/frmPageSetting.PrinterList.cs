/*
 * Manages the printer list of the page-settings form and lays out the settings controls for the
 * chosen printer. SetPrinterView fills lstPrinter from one source: Windows queues split by driver
 * name, a fixed emulation list, or the command entries of classMyPage.SendSettingsList. It then
 * selects a row, and lstPrinter_SelectedIndexChanged reacts by caching the row's name, index and
 * port into sNowPrinterName, iNowPrinterSelect and sNowPortName. For Windows queues it also caches
 * sNowDriverName, and it shows or hides tabs and groups to match. ChklblPitch reads those cached
 * fields, so it must run after they are set; both the selection handler and the pitch checkbox
 * call it. The command list's column layout written by SetPrinterView is read back by index in the
 * selection handler, so the two must stay in step.
 */
namespace New_Studio
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinTabControl;
    using Microsoft.VisualBasic;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    internal partial class frmPageSetting : Form
    {
        /// <summary>
        /// Lays out the settings tabs for the chosen row. It first resets a common baseline, then
        /// takes one of two paths. Emulation and command rows (optPriType_3 or _4) are laid out
        /// from the row text and slot number alone. Windows queues are laid out from the driver
        /// name that clsPrinter_Win reports. Both paths finish with ChklblPitch, which reads the
        /// fields cached at the top.
        /// </summary>
        private void lstPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the three fields keep their earlier values. The later blocks
            // repeat this check and skip their printer-specific layout, so mainly the baseline
            // reset runs.
            if ((this.lstPrinter.Items.Count > 0) && (this.lstPrinter.SelectedItems.Count > 0))
            {
                this.sNowPrinterName = this.lstPrinter.SelectedItems[0].Text;
                // For the command list this is the row index; it is turned into a slot number
                // further down.
                this.iNowPrinterSelect = this.lstPrinter.SelectedIndices[0];
                // Column 1 holds the port text, which is tested later for "COM", "LAN" and "USB".
                // In the command list it is USB00n, LPT1, LAN or COMn; for Windows queues it is
                // the queue's port name.
                this.sNowPortName = this.lstPrinter.SelectedItems[0].SubItems[1].Text;
            }
            // Baseline reset: the extra tabs and the serial and IP controls are hidden, and
            // copy-print is shown. Each branch below turns on only what its printer needs, so a
            // control left visible by the previous selection does not carry over.
            this.utabPage.Tabs["LocalSetting"].Visible = false;
            this.utabPage.Tabs["RclSetting"].Visible = false;
            this.utabPage.Tabs["PrinterSetting"].Text = this.strMessage[67];
            this.gbCommSetting.Visible = false;
            this.txtIPAdress.Visible = false;
            this.lblIPAdress.Visible = false;
            this.lblCopyPrint.Visible = true;
            this.chkCopyPrint.Visible = true;
            this.chkBarReadSetting.Visible = false;
            this.utabPage.Tabs["ReaderSetting"].Visible = false;
            this.chkSRLogoSize.Visible = false;
            // Emulation and command rows are not Windows queues, so no driver lookup is done on
            // this path.
            if (this.optPriType_3.Checked || this.optPriType_4.Checked)
            {
                if ((this.lstPrinter.Items.Count > 0) && (this.lstPrinter.SelectedItems.Count > 0))
                {
                    // Command rows get the port buttons and lose the copy-print option; emulation
                    // rows hide the port buttons in the else branch.
                    if (this.optPriType_4.Checked)
                    {
                        this.btnPortTest.Visible = true;
                        this.btnPort.Visible = true;
                        this.lblCopyPrint.Visible = false;
                        this.chkCopyPrint.Visible = false;
                        // Maps the row index back to a slot of SendSettingsList. Slot 1 adds no
                        // row in SetPrinterView, so every row from 1 on sits one below its slot.
                        // Example: row 1 (SI-600(Command)) becomes slot 2 and row 2 (DURA-SR)
                        // becomes slot 3, while row 0 stays slot 0. All slot tests below and in
                        // ChklblPitch use this number.
                        if (this.iNowPrinterSelect > 0)
                        {
                            this.iNowPrinterSelect++;
                        }
                        // Serial rows carry their settings in columns 4 to 8 as written by
                        // SetPrinterView: baud rate, data bits, stop bits, parity, handshake.
                        // SetBoudrate is called before the combos are loaded from the row.
                        if (this.lstPrinter.SelectedItems[0].SubItems[1].Text.IndexOf("COM") > -1)
                        {
                            this.SetBoudrate();
                            this.gbCommSetting.Visible = true;
                            this.cmbBaudrate.Text = this.lstPrinter.SelectedItems[0].SubItems[4].Text;
                            this.cmbDataBits.Text = this.lstPrinter.SelectedItems[0].SubItems[5].Text;
                            this.cmbStopBits.Text = this.lstPrinter.SelectedItems[0].SubItems[6].Text;
                            // Parity and handshake text is parsed to an integer and used directly
                            // as the combo index. The order of items in those combos must
                            // therefore follow the same numbering.
                            this.cmbParity.SelectedIndex = clsTools.Parse_int(this.lstPrinter.SelectedItems[0].SubItems[7].Text);
                            this.cmbFlowCtrl.SelectedIndex = clsTools.Parse_int(this.lstPrinter.SelectedItems[0].SubItems[8].Text);
                        }
                        else if (this.lstPrinter.SelectedItems[0].SubItems[1].Text.IndexOf("LAN") > -1)
                        {
                            // LAN rows keep their IP address in column 9.
                            this.txtIPAdress.Visible = true;
                            this.lblIPAdress.Visible = true;
                            this.txtIPAdress.Text = this.lstPrinter.SelectedItems[0].SubItems[9].Text;
                        }
                        this.lblSLCutMsg_2.Visible = false;
                    }
                    else
                    {
                        this.btnPortTest.Visible = false;
                        this.btnPort.Visible = false;
                    }
                    // These Windows-driver controls do not apply to emulation or command rows, so
                    // both modes hide them. They include the property, job and update buttons,
                    // form size, preview, paper size and orientation.
                    this.btnProperty.Visible = false;
                    this.btnPrintJob.Visible = false;
                    this.btnUpdate.Visible = false;
                    this.lblSFMsg.Visible = false;
                    this.btnDelJob.Visible = false;
                    this.grpFormSize.Visible = false;
                    this.gbSFPaperSetting.Visible = false;
                    this.gbSFApSetteing.Visible = false;
                    this.grpPreview.Visible = false;
                    this.btnlblSize.Visible = false;
                    this.chkUserPaperSize.Visible = false;
                    this.gbUserPaperSize.Visible = false;
                    this.grpPrintOrientation.Visible = false;
                    // The printer tab appears for every command row. Emulation rows get it only
                    // when their name contains SLName, SIName or SFName; all other rows hide it in
                    // the else branch.
                    if ((((this.sNowPrinterName.IndexOf(this.SLName) > -1) || (this.sNowPrinterName.IndexOf(this.SIName) > -1)) || (this.sNowPrinterName.IndexOf(this.SFName) > -1)) || this.optPriType_4.Checked)
                    {
                        this.utabPage.Tabs["PrinterSetting"].Visible = true;
                        // Slots above 2 are the DURA entries, from 3 (DURA-SR) to 12
                        // (DURA-SRs(RSS)). Slots 0 and 2 are the SL-400 and SI-600 command entries
                        // and are handled by the next branch.
                        if (this.optPriType_4.Checked && (this.iNowPrinterSelect > 2))
                        {
                            this.utabPage.Tabs["PrinterSetting"].Text = this.strMessage[59];
                            // The slot minus 3 is cast to enRclPriType. The DURA_R and DURA_S
                            // members hide the RclSetting tab, and every other value shows it.
                            switch (((enRclPriType) (this.iNowPrinterSelect - 3)))
                            {
                                case enRclPriType.DURA_R:
                                case enRclPriType.DURA_S:
                                    this.utabPage.Tabs["RclSetting"].Visible = false;
                                    break;

                                default:
                                    this.utabPage.Tabs["RclSetting"].Visible = true;
                                    break;
                            }
                            this.chkSRLogoSize.Visible = true;
                            // The function settings and combo contents are set up for the slot
                            // before any data is loaded into them. SetRclFuncDataToCmb runs only
                            // when this row's name equals classMyPage.PrinterName, so another
                            // printer's row is not filled with the page's own values.
                            this.SetRclFuncSetting(this.iNowPrinterSelect);
                            this.SetCmbRclFunc(this.iNowPrinterSelect);
                            if (this.classMyPage.PrinterName == this.sNowPrinterName)
                            {
                                this.SetRclFuncDataToCmb(this.iNowPrinterSelect);
                            }
                            // Slot 5 (DURA-LP5320) has the SE function forced off and locked.
                            // SEModeEnabled then runs with the checkbox already in its final
                            // state.
                            if (this.iNowPrinterSelect == 5)
                            {
                                this.chkRclFuncSE.Enabled = false;
                                this.chkRclFuncSE.Checked = false;
                            }
                            else
                            {
                                this.chkRclFuncSE.Enabled = true;
                            }
                            this.SEModeEnabled();
                            this.gbRcl.Visible = true;
                            this.gbRcl2.Visible = true;
                            this.grpSF.Visible = false;
                            this.grpSL.Visible = false;
                            this.chkSLPitch.Visible = false;
                            // Slot 3 (DURA-SR) and slot 11 (DURA-SR(RSS)) are treated alike in
                            // several checks below: the SR group, logo group, number-delete group
                            // and a fixed cutter option.
                            if ((this.iNowPrinterSelect == 3) || (this.iNowPrinterSelect == 11))
                            {
                                this.gbRclSR.Visible = true;
                            }
                            else
                            {
                                this.gbRclSR.Visible = false;
                            }
                            // Slots 5 to 7 (DURA-LP5320, DURA-LSP5300, DURA-LSP5310) use a wide
                            // offset range of -50 to 50, ticked every 5. The other DURA slots use
                            // -7 to 7 for top and -20 to 20 for left, with unit ticks.
                            if (((this.iNowPrinterSelect == 5) || (this.iNowPrinterSelect == 6)) || (this.iNowPrinterSelect == 7))
                            {
                                this.sbRcl_Top.Minimum = -50;
                                this.sbRcl_Top.Maximum = 50;
                                this.sbRcl_Top.TickFrequency = 5;
                                this.sbRcl_Left.Minimum = -50;
                                this.sbRcl_Left.Maximum = 50;
                                this.sbRcl_Left.TickFrequency = 5;
                            }
                            else
                            {
                                this.sbRcl_Top.Minimum = -7;
                                this.sbRcl_Top.Maximum = 7;
                                this.sbRcl_Top.TickFrequency = 1;
                                this.sbRcl_Left.Minimum = -20;
                                this.sbRcl_Left.Maximum = 20;
                                this.sbRcl_Left.TickFrequency = 1;
                            }
                            // Only slot 5 uses a speed range of 2 to 8; every other DURA slot uses
                            // 0 to 5 for both print and handling speed.
                            if (this.iNowPrinterSelect == 5)
                            {
                                this.sbRcl_PriSpeed.Minimum = 2;
                                this.sbRcl_PriSpeed.Maximum = 8;
                                this.sbRcl_HanSpeed.Minimum = 2;
                                this.sbRcl_HanSpeed.Maximum = 8;
                            }
                            else
                            {
                                this.sbRcl_PriSpeed.Minimum = 0;
                                this.sbRcl_PriSpeed.Maximum = 5;
                                this.sbRcl_HanSpeed.Minimum = 0;
                                this.sbRcl_HanSpeed.Maximum = 5;
                            }
                            // The bar-half option is offered only for slot 8 (DURA-R).
                            if (this.iNowPrinterSelect == 8)
                            {
                                this.chkRclBarHalf.Visible = true;
                            }
                            else
                            {
                                this.chkRclBarHalf.Visible = false;
                            }
                            // Slot 10 (DURA-S) shows a fourth cutter choice and its own captions
                            // for choices 2 and 3 (strMessage[65] and [66]).
                            if (this.iNowPrinterSelect == 10)
                            {
                                this.gbRclCutter.Visible = true;
                                this.optRclCutter_4.Visible = true;
                                this.optRclCutter_2.Text = this.strMessage[65];
                                this.optRclCutter_3.Text = this.strMessage[66];
                            }
                            else if ((this.iNowPrinterSelect == 3) || (this.iNowPrinterSelect == 11))
                            {
                                // For slots 3 and 11 the cutter group is hidden and choice 1 is
                                // forced, so whatever was picked for an earlier slot does not stay
                                // active unseen.
                                this.gbRclCutter.Visible = false;
                                this.optRclCutter_1.Checked = true;
                            }
                            else
                            {
                                this.gbRclCutter.Visible = true;
                                this.optRclCutter_4.Visible = false;
                                this.optRclCutter_2.Text = this.strMessage[60];
                                this.optRclCutter_3.Text = this.strMessage[61];
                                // Choice 4 exists only for slot 10. When another slot is chosen
                                // while it is checked, choice 1 takes over so a hidden option is
                                // not left as the active value.
                                if (this.optRclCutter_4.Checked)
                                {
                                    this.optRclCutter_1.Checked = true;
                                }
                            }
                            // The logo group is offered for slots 3 and 11 and for slot 9
                            // (DURA-SG).
                            if (((this.iNowPrinterSelect == 3) || (this.iNowPrinterSelect == 11)) || (this.iNowPrinterSelect == 9))
                            {
                                this.gbRclRogo.Visible = true;
                            }
                            else
                            {
                                this.gbRclRogo.Visible = false;
                            }
                            if ((this.iNowPrinterSelect == 3) || (this.iNowPrinterSelect == 11))
                            {
                                this.gbRclNumDel.Visible = true;
                            }
                            else
                            {
                                this.gbRclNumDel.Visible = false;
                            }
                            // The print-mode group appears only for slot 8 (DURA-R).
                            if (this.iNowPrinterSelect == 8)
                            {
                                this.gbRclPriModeR.Visible = true;
                            }
                            else
                            {
                                this.gbRclPriModeR.Visible = false;
                            }
                            // The use-all-control checkbox is hidden for slots 8, 9 and 10
                            // (DURA-R, DURA-SG, DURA-S).
                            if (((this.iNowPrinterSelect == 8) || (this.iNowPrinterSelect == 9)) || (this.iNowPrinterSelect == 10))
                            {
                                this.chkRclUseAllCtrl.Visible = false;
                            }
                            else
                            {
                                this.chkRclUseAllCtrl.Visible = true;
                            }
                            // Runs last, after all ranges above have been set for this slot.
                            this.SetRclBarValueAll();
                        }
                        else if (this.optPriType_4.Checked && (this.iNowPrinterSelect < 3))
                        {
                            // The SL-400 and SI-600 command rows (slots 0 and 2) use the SL group
                            // plus the bar-reader checkbox. The reader tab opens only when that
                            // box is checked and iPageFlg is not 1.
                            this.chkBarReadSetting.Visible = true;
                            if (this.chkBarReadSetting.Checked && (this.iPageFlg != 1))
                            {
                                this.utabPage.Tabs["ReaderSetting"].Visible = true;
                            }
                            this.gbRcl.Visible = false;
                            this.gbRcl2.Visible = false;
                            this.grpSF.Visible = false;
                            this.grpSL.Visible = true;
                            this.chkSLPitch.Visible = true;
                            // Job division and status check are hidden for command rows; the
                            // Windows-driver branch shows them.
                            this.chkSLJobDivision.Visible = false;
                            this.grpSLStatusChk.Visible = false;
                            // Command rows use the plain speed and density captions. The driver
                            // branch appends strMessage[137] to both.
                            this.chkSLSpeed.Text = this.strMessage[52];
                            this.chkSLDensity.Text = this.strMessage[54];
                            this.chkSICutPosi.Visible = true;
                            // The cut-position trackbar and its labels follow chkSICutPosi, so
                            // they are visible only while it is checked.
                            this.tbarSICutPosi.Visible = this.chkSICutPosi.Checked;
                            this.lblSICutPosi.Visible = this.chkSICutPosi.Checked;
                            this.lblSICutPosi_Unit.Visible = this.chkSICutPosi.Checked;
                            // SI printers cap density at 100, while other printers in this branch
                            // allow 120.
                            if (this.sNowPrinterName.IndexOf(this.SIName) > -1)
                            {
                                // The value is lowered before the maximum. Example: a value of 120
                                // left from an SL row becomes 100 and stays inside the new range.
                                if (this.tbarSLDensity.Value > 100)
                                {
                                    this.tbarSLDensity.Value = 100;
                                }
                                this.tbarSLDensity.Maximum = 100;
                                this.chkSIPaperType.Visible = true;
                                // SI rows always clear the division option.
                                this.chkSLDivision.Checked = false;
                                this.chkSLLastCut.Text = this.strMessage[144];
                                this.grpSiPaper.Visible = true;
                                // The SI paper group is enabled only while chkSIPaperType is
                                // checked, and the label-number box is shown only while
                                // chkSILabelNo is checked.
                                this.grpSiPaper.Enabled = this.chkSIPaperType.Checked;
                                this.chkSILabelNo.Visible = true;
                                this.nudSILabelNo.Visible = this.chkSILabelNo.Checked;
                            }
                            else
                            {
                                // For non-SI rows the density limit goes back to 120, and the
                                // SI-only controls are hidden and disabled.
                                this.tbarSLDensity.Maximum = 120;
                                this.chkSIPaperType.Visible = false;
                                this.chkSLLastCut.Text = this.strMessage[144];
                                this.grpSiPaper.Visible = false;
                                this.grpSiPaper.Enabled = false;
                                this.chkSILabelNo.Visible = false;
                                this.nudSILabelNo.Visible = false;
                            }
                        }
                        else if ((this.sNowPrinterName.IndexOf(this.SLName) > -1) || (this.sNowPrinterName.IndexOf(this.SIName) > -1))
                        {
                            // Emulation SL and SI rows share the SL group, and SI also gets the
                            // paper-type and label-number controls. Unlike the command branch,
                            // this path leaves the density limit and captions as they were.
                            this.gbRcl.Visible = false;
                            this.gbRcl2.Visible = false;
                            this.grpSF.Visible = false;
                            this.grpSL.Visible = true;
                            this.chkSLPitch.Visible = true;
                            if (this.sNowPrinterName.IndexOf(this.SIName) > -1)
                            {
                                this.grpSiPaper.Visible = true;
                                this.chkSIPaperType.Visible = true;
                                this.grpSiPaper.Enabled = this.chkSIPaperType.Checked;
                                this.chkSILabelNo.Visible = true;
                                this.nudSILabelNo.Visible = this.chkSILabelNo.Checked;
                            }
                            else
                            {
                                this.grpSiPaper.Visible = false;
                                this.chkSIPaperType.Visible = false;
                                this.grpSiPaper.Enabled = false;
                                this.chkSILabelNo.Visible = false;
                                this.nudSILabelNo.Visible = false;
                            }
                        }
                        else if (this.sNowPrinterName.IndexOf(this.SFName) > -1)
                        {
                            // An emulation SF row shows only the SF group.
                            this.gbRcl.Visible = false;
                            this.gbRcl2.Visible = false;
                            this.grpSF.Visible = true;
                            this.grpSL.Visible = false;
                            this.chkSLPitch.Visible = false;
                        }
                    }
                    else
                    {
                        // Rows matching no known printer kind get no printer tab and no pitch
                        // checkbox.
                        this.utabPage.Tabs["PrinterSetting"].Visible = false;
                        this.chkSLPitch.Visible = false;
                    }
                }
                // Runs for every emulation and command selection. It comes after the fields and
                // visibility above are set, because it reads them.
                this.ChklblPitch();
            }
            else
            {
                // Windows queues: the controls hidden on the other path are restored (preview,
                // peeling, orientation, form size, update and job buttons), and the DURA groups
                // are hidden.
                this.grpPreview.Visible = true;
                this.grpPeeling.Visible = true;
                this.grpPrintOrientation.Visible = true;
                this.gbRcl.Visible = false;
                this.gbRcl2.Visible = false;
                this.btnUpdate.Visible = true;
                this.btnPrintJob.Visible = true;
                this.btnDelJob.Visible = true;
                this.lblSFMsg.Visible = false;
                this.gbSFPaperSetting.Visible = false;
                this.gbSFApSetteing.Visible = false;
                this.grpFormSize.Visible = true;
                if ((this.lstPrinter.Items.Count > 0) && (this.lstPrinter.SelectedItems.Count > 0))
                {
                    // The queue is looked up by name and its driver name is cached in
                    // sNowDriverName. From here on, the kind of printer is decided by the driver
                    // name rather than the queue name, so a renamed queue is still classified
                    // correctly.
                    clsRetPrinterData printerInf = clsPrinter_Win.GetPrinterInf(this.sNowPrinterName);
                    this.sNowDriverName = printerInf.DriverName;
                    if (((printerInf.DriverName.IndexOf(this.SLName) > -1) || (printerInf.DriverName.IndexOf(this.SIName) > -1)) || (printerInf.DriverName.IndexOf(this.SFName) > -1))
                    {
                        this.utabPage.Tabs["PrinterSetting"].Visible = true;
                        // SL and SI drivers share the SL group. Unlike command rows, they also
                        // show job division and status check, and their speed and density captions
                        // get strMessage[137] appended.
                        if ((printerInf.DriverName.IndexOf(this.SLName) > -1) || (printerInf.DriverName.IndexOf(this.SIName) > -1))
                        {
                            this.grpSF.Visible = false;
                            this.grpSL.Visible = true;
                            this.chkSLPitch.Visible = true;
                            this.chkBarReadSetting.Visible = true;
                            if (this.chkBarReadSetting.Checked && (this.iPageFlg != 1))
                            {
                                this.utabPage.Tabs["ReaderSetting"].Visible = true;
                            }
                            this.chkSLJobDivision.Visible = true;
                            this.grpSLStatusChk.Visible = true;
                            this.chkSLSpeed.Text = this.strMessage[52] + this.strMessage[137];
                            this.chkSLDensity.Text = this.strMessage[54] + this.strMessage[137];
                            this.chkSICutPosi.Visible = true;
                            this.tbarSICutPosi.Visible = this.chkSICutPosi.Checked;
                            this.lblSICutPosi.Visible = this.chkSICutPosi.Checked;
                            this.lblSICutPosi_Unit.Visible = this.chkSICutPosi.Checked;
                            if (printerInf.DriverName.IndexOf(this.SIName) > -1)
                            {
                                // Same clamp as the command branch: the value is lowered to 100
                                // before the maximum drops, so it stays in range.
                                if (this.tbarSLDensity.Value > 100)
                                {
                                    this.tbarSLDensity.Value = 100;
                                }
                                this.tbarSLDensity.Maximum = 100;
                                this.chkSIPaperType.Visible = true;
                                this.chkSLDivision.Checked = false;
                                this.chkSLLastCut.Text = this.strMessage[144];
                                this.grpSiPaper.Visible = true;
                                this.grpSiPaper.Enabled = this.chkSIPaperType.Checked;
                                this.chkSILabelNo.Visible = true;
                                this.nudSILabelNo.Visible = this.chkSILabelNo.Checked;
                            }
                            else
                            {
                                this.tbarSLDensity.Maximum = 120;
                                this.chkSIPaperType.Visible = false;
                                // Only SL drivers get the driver-version suffix on the last-cut
                                // caption; SI drivers keep the plain strMessage[144].
                                this.chkSLLastCut.Text = this.strMessage[144] + "(Driver 3.63.2141C～)";
                                this.grpSiPaper.Visible = false;
                                this.chkSILabelNo.Visible = false;
                                this.nudSILabelNo.Visible = false;
                            }
                        }
                        else if (printerInf.DriverName.IndexOf(this.SFName) > -1)
                        {
                            // An SF driver shows the SF group and the LocalSetting tab. When
                            // optLocalPrint_01 is checked, the SF paper and AP groups replace the
                            // form size group.
                            this.grpSF.Visible = true;
                            this.grpSL.Visible = false;
                            this.chkSLPitch.Visible = false;
                            this.utabPage.Tabs["LocalSetting"].Visible = true;
                            if (this.optLocalPrint_01.Checked)
                            {
                                this.gbSFPaperSetting.Visible = true;
                                this.gbSFApSetteing.Visible = true;
                                this.grpFormSize.Visible = false;
                            }
                        }
                        // The port buttons appear only for a queue whose name has no backslash and
                        // whose port contains "USB". Example: a queue named "Label1" on USB001
                        // shows them, but a shared queue named "\\host\Label1" does not.
                        if ((this.sNowPrinterName.IndexOf(@"\") < 0) && (this.sNowPortName.IndexOf("USB") > -1))
                        {
                            this.btnPortTest.Visible = true;
                            this.btnPort.Visible = true;
                        }
                        else
                        {
                            this.btnPortTest.Visible = false;
                            this.btnPort.Visible = false;
                        }
                    }
                    else
                    {
                        // Drivers matching none of SL, SI or SF get no printer tab, pitch checkbox
                        // or port buttons.
                        this.utabPage.Tabs["PrinterSetting"].Visible = false;
                        this.chkSLPitch.Visible = false;
                        this.btnPortTest.Visible = false;
                        this.btnPort.Visible = false;
                    }
                    // The property button is shown unless clsOption.bNoDispProBtnSrSw is set and
                    // the driver is SF or SW. In that case lblSFMsg appears instead.
                    if (!clsOption.bNoDispProBtnSrSw)
                    {
                        this.btnProperty.Visible = true;
                    }
                    else if ((printerInf.DriverName.IndexOf(this.SFName) > -1) || (printerInf.DriverName.IndexOf(this.SWName) > -1))
                    {
                        this.btnProperty.Visible = false;
                        this.lblSFMsg.Visible = true;
                    }
                    else
                    {
                        this.btnProperty.Visible = true;
                    }
                    // Job deletion is offered only for queue names without a backslash.
                    if (this.sNowPrinterName.IndexOf(@"\") < 0)
                    {
                        this.btnDelJob.Visible = true;
                    }
                    else
                    {
                        this.btnDelJob.Visible = false;
                    }
                    // ChklblPitch runs after sNowDriverName is updated above. The paper handler is
                    // then replayed with the same arguments so paper settings follow the new
                    // queue; it is skipped when the paper combo is empty.
                    this.ChklblPitch();
                    if (this.cmbPaperName.Items.Count > 0)
                    {
                        this.cmbPaperName_SelectedIndexChanged(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Double-click switches to the tab at position 1 of utabPage, chosen by position rather
        /// than by key.
        /// </summary>
        private void lstPrinter_DoubleClick(object sender, EventArgs e)
        {
            this.utabPage.Tabs[1].Selected = true;
        }

        /// <summary>
        /// Rebuilds the list for one source: 0 Windows queues whose driver contains TorvevexName, 1
        /// the other Windows queues, 2 the fixed emulation list, 3 the command entries from
        /// SendSettingsList. It then selects sSelectName, else the system default printer, else the
        /// first row. Any exception shows strMessage[11].
        /// </summary>
        private void SetPrinterView(int iSetType, string sSelectName)
        {
            // The try covers the whole rebuild. If something fails, the message appears and the
            // list keeps whatever rows were added before the error.
            try
            {
                string sStatus = "";
                int iCnt = 0;
                // The printer-column caption is strMessage[6] for the Torvevex, emulation and
                // command lists, and strMessage[7] for the rest.
                switch (iSetType)
                {
                    case 0:
                    case 2:
                    case 3:
                        this.Printer.Text = this.strMessage[6];
                        break;

                    default:
                        this.Printer.Text = this.strMessage[7];
                        break;
                }
                this.Job.Text = this.strMessage[132];
                this.lstPrinter.Refresh();
                // The list is emptied first, so the row indexes used below always start at 0 for
                // each rebuild.
                this.lstPrinter.Items.Clear();
                if (iSetType == 2)
                {
                    // One array is reused for five rows, with only the name and the dpi text in
                    // column 3 changing between adds. Column 1 stays empty, so these rows never
                    // match "COM", "LAN" or "USB". Images go by fixed position: SL-400 gets 0,
                    // SI-600 gets 6, SF-600 gets 1, and both SW rows get 2.
                    string[] items = new string[] { " SL-400", "", "", "406" };
                    ListViewItem item = new ListViewItem(items);
                    this.lstPrinter.Items.Add(item);
                    this.lstPrinter.Items[0].ImageIndex = 0;
                    items[0] = " SI-600";
                    items[3] = "610";
                    item = new ListViewItem(items);
                    this.lstPrinter.Items.Add(item);
                    this.lstPrinter.Items[1].ImageIndex = 6;
                    items[0] = " SF-600";
                    items[3] = "600";
                    item = new ListViewItem(items);
                    this.lstPrinter.Items.Add(item);
                    this.lstPrinter.Items[2].ImageIndex = 1;
                    items[0] = " SW";
                    items[3] = "400";
                    item = new ListViewItem(items);
                    this.lstPrinter.Items.Add(item);
                    this.lstPrinter.Items[3].ImageIndex = 2;
                    items[0] = " SW-600";
                    items[3] = "600";
                    item = new ListViewItem(items);
                    this.lstPrinter.Items.Add(item);
                    this.lstPrinter.Items[4].ImageIndex = 2;
                }
                else if (iSetType == 3)
                {
                    // Columns follow the layout read back by lstPrinter_SelectedIndexChanged: 0 is
                    // the name, 1 the port, 3 the dpi, 4 to 8 the serial settings and 9 the IP
                    // address.
                    this.Job.Text = this.strMessage[133];
                    int iSlot = 0;
                    string[] items = new string[10];
                    // Each settings entry is one slot, and iSlot counts slots, including slot 1,
                    // which gets no row.
                    foreach (clsSendCommand command in this.classMyPage.SendSettingsList)
                    {
                        // SendType 0 gives "USB00" plus PortNo, 2 gives LPT1 and 3 gives LAN. Any
                        // other type is shown as a COM port with its baud rate in column 4; for
                        // example, SendType 1 with PortNo 3 gives "COM3". The baud column is
                        // cleared for the other types because the array is reused across entries.
                        if (command.SendType == 0)
                        {
                            items[1] = "USB00" + command.PortNo;
                            items[4] = "";
                        }
                        else if (command.SendType == 2)
                        {
                            items[1] = "LPT1";
                            items[4] = "";
                        }
                        else if (command.SendType == 3)
                        {
                            items[1] = "LAN";
                            items[4] = "";
                        }
                        else
                        {
                            items[1] = "COM" + command.PortNo;
                            items[4] = command.Baudorate.ToString();
                        }
                        // Data bits, stop bits, parity, handshake and IP are written for every
                        // send type, so USB, LPT and LAN rows carry them too.
                        items[5] = command.DataBits.ToString();
                        items[6] = command.StopBits.ToString();
                        items[7] = command.Parity.ToString();
                        items[8] = command.Handshake.ToString();
                        items[9] = command.IPAdress;
                        // The slot position alone decides the printer name and dpi text, so the
                        // order of SendSettingsList fixes which printer each entry describes. Slot
                        // 1 is given no name.
                        switch (iSlot)
                        {
                            case 0:
                                items[0] = "SL-400(Command)";
                                items[3] = "406";
                                break;

                            case 2:
                                items[0] = "SI-600(Command)";
                                items[3] = "610";
                                break;

                            case 3:
                                items[0] = "DURA-SR";
                                items[3] = "400";
                                break;

                            case 4:
                                items[0] = "DURA-SRs";
                                items[3] = "400";
                                break;

                            case 5:
                                items[0] = "DURA-LP5320";
                                items[3] = "300";
                                break;

                            case 6:
                                items[0] = "DURA-LSP5300";
                                items[3] = "300";
                                break;

                            case 7:
                                items[0] = "DURA-LSP5310";
                                items[3] = "300";
                                break;

                            case 8:
                                items[0] = "DURA-R";
                                items[3] = "200";
                                break;

                            case 9:
                                items[0] = "DURA-SG";
                                items[3] = "193";
                                break;

                            case 10:
                                items[0] = "DURA-S";
                                items[3] = "200";
                                break;

                            case 11:
                                items[0] = "DURA-SR(RSS)";
                                items[3] = "400";
                                break;

                            case 12:
                                items[0] = "DURA-SRs(RSS)";
                                items[3] = "400";
                                break;
                        }
                        // Slot 1 is skipped; every other slot adds exactly one row.
                        if ((iSlot > 1) || (iSlot == 0))
                        {
                            ListViewItem item = new ListViewItem(items);
                            this.lstPrinter.Items.Add(item);
                        }
                        switch (iSlot)
                        {
                            case 0:
                                // Row 0 is slot 0 and gets image 0. Later slots use the shifted
                                // row: slot 2 gets image 6, slots 5 to 7 get image 5, and the
                                // other DURA slots get image 2.
                                this.lstPrinter.Items[iSlot].ImageIndex = 0;
                                break;

                            case 1:
                                break;

                            case 2:
                                // From slot 2 on, the row is iSlot - 1 because slot 1 added no row.
                                // Using iSlot here would mark the wrong row or run past the last
                                // one.
                                this.lstPrinter.Items[iSlot - 1].ImageIndex = 6;
                                break;

                            case 5:
                            case 6:
                            case 7:
                                this.lstPrinter.Items[iSlot - 1].ImageIndex = 5;
                                break;

                            default:
                                this.lstPrinter.Items[iSlot - 1].ImageIndex = 2;
                                break;
                        }
                        iSlot++;
                    }
                }
                else
                {
                    // Each installed printer is looked up. Type 0 keeps queues whose driver name
                    // contains TorvevexName, and type 1 keeps all the others.
                    bool bAdd = false;
                    foreach (string sPrinterName in PrinterSettings.InstalledPrinters)
                    {
                        clsRetPrinterData data = clsPrinter_Win.GetPrinterInf(sPrinterName);
                        if ((iSetType == 0) && (data.DriverName.IndexOf(this.TorvevexName) > -1))
                        {
                            bAdd = true;
                        }
                        else if ((iSetType == 1) && (data.DriverName.IndexOf(this.TorvevexName) < 0))
                        {
                            bAdd = true;
                        }
                        else
                        {
                            bAdd = false;
                        }
                        if (bAdd)
                        {
                            // The status column shows strMessage[2] for an offline queue and
                            // strMessage[3] otherwise. The row columns are name, port, status, dpi
                            // and job count.
                            if (data.Offline)
                            {
                                sStatus = this.strMessage[2];
                            }
                            else
                            {
                                sStatus = this.strMessage[3];
                            }
                            string[] items = new string[] { sPrinterName, data.PortName, sStatus, data.Dpi.ToString(), data.JobCnt.ToString() };
                            this.lstPrinter.Items.Add(new ListViewItem(items));
                            // iCnt counts only the rows added, so it indexes the row just added
                            // even when earlier queues were filtered out. Image by driver, first
                            // match wins: SL 0, SI or BP 6, SF 1, SW 2, other network queues 3,
                            // everything else 4.
                            if (data.DriverName.IndexOf(this.SLName) > -1)
                            {
                                this.lstPrinter.Items[iCnt].ImageIndex = 0;
                            }
                            else if ((data.DriverName.IndexOf(this.SIName) > -1) || (data.DriverName.IndexOf(this.BPName) > -1))
                            {
                                this.lstPrinter.Items[iCnt].ImageIndex = 6;
                            }
                            else if (data.DriverName.IndexOf(this.SFName) > -1)
                            {
                                this.lstPrinter.Items[iCnt].ImageIndex = 1;
                            }
                            else if (data.DriverName.IndexOf(this.SWName) > -1)
                            {
                                this.lstPrinter.Items[iCnt].ImageIndex = 2;
                            }
                            else if (data.NetWork)
                            {
                                this.lstPrinter.Items[iCnt].ImageIndex = 3;
                            }
                            else
                            {
                                this.lstPrinter.Items[iCnt].ImageIndex = 4;
                            }
                            iCnt++;
                        }
                    }
                }
                // Row 0 is selected first as a fallback. Pass 0 looks for sSelectName by exact row
                // text, and if it is absent pass 1 looks for the system default printer. Example:
                // "A" is not listed and the default "B" is row 2, so row 2 is selected and
                // scrolled into view. If neither name is found, row 0 stays selected. Each change
                // of selection raises lstPrinter_SelectedIndexChanged.
                if (this.lstPrinter.Items.Count > 0)
                {
                    bool bFound = false;
                    this.lstPrinter.Items[0].Selected = true;
                    for (int j = 0; j < 2; j++)
                    {
                        iCnt = 0;
                        while (iCnt < this.lstPrinter.Items.Count)
                        {
                            if (this.lstPrinter.Items[iCnt].Text == sSelectName)
                            {
                                // Row 0 is unselected first so that only the matching row remains
                                // selected.
                                this.lstPrinter.Items[0].Selected = false;
                                this.lstPrinter.Items[iCnt].Selected = true;
                                this.lstPrinter.Items[iCnt].EnsureVisible();
                                bFound = true;
                                break;
                            }
                            iCnt++;
                        }
                        if (bFound)
                        {
                            break;
                        }
                        if (!bFound)
                        {
                            // A new PrinterSettings starts out on the system default printer, so
                            // its name becomes the next search target.
                            PrinterSettings settings = new PrinterSettings();
                            sSelectName = settings.PrinterName;
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(this, this.strMessage[11], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // An empty list produces only a message and no refresh. Option 1 shows strMessage[8],
            // option 5 shows strMessage[9] with a "TEC " prefix, and every other option shows
            // strMessage[9].
            if (this.lstPrinter.Items.Count == 0)
            {
                if (this.optPriType_1.Checked)
                {
                    MessageBox.Show(this, this.strMessage[8], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (this.optPriType_5.Checked)
                {
                    MessageBox.Show(this, "TEC " + this.strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(this, this.strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Options 1 to 5 map in order to iSetType 0 to 4. The refresh then tries to
                // reselect the current printer name.
                int iSetType = 0;
                if (this.optPriType_1.Checked)
                {
                    iSetType = 0;
                }
                else if (this.optPriType_2.Checked)
                {
                    iSetType = 1;
                }
                else if (this.optPriType_3.Checked)
                {
                    iSetType = 2;
                }
                else if (this.optPriType_4.Checked)
                {
                    iSetType = 3;
                }
                else
                {
                    iSetType = 4;
                }
                this.SetPrinterView(iSetType, this.sNowPrinterName);
            }
        }

        private void chkSLPitch_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking asks for confirmation. Cancel sets Checked back to true, which raises
            // this handler again; that inner call runs the checked path (pitch adjustment and
            // ChklblPitch) before this call continues.
            if (!this.chkSLPitch.Checked)
            {
                if (MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    this.chkSLPitch.Checked = true;
                }
            }
            else if (this.optPriType_1.Checked && this.optPrintOrientation1.Checked)
            {
                // When checked, the pitch is raised to at least the label size along the feed.
                // That size is the width for option 1 with orientation 1, and the height
                // otherwise. Example: width 60 and pitch 50 give pitch 60, while pitch 70 is left
                // as is.
                if (this.numLblWidth.Value > this.nudLabelPitch.Value)
                {
                    this.nudLabelPitch.Value = this.numLblWidth.Value;
                }
            }
            else if (this.numLblHeight.Value > this.nudLabelPitch.Value)
            {
                this.nudLabelPitch.Value = this.numLblHeight.Value;
            }
            // Runs on both check and uncheck, so the pitch row and image always follow the new
            // state.
            this.ChklblPitch();
        }

        /// <summary>
        /// Shows or hides the pitch input and picks the label-size image, then sets the size
        /// captions and the pitch message. It reads the optPriType options, sNowPrinterName,
        /// sNowDriverName and iNowPrinterSelect, so callers must set those first.
        /// </summary>
        private void ChklblPitch()
        {
            this.lblErrPitchMsg.Visible = false;
            // The pitch row shows when chkSLPitch is checked and the printer is SL or SI. That is
            // judged by row name for emulation rows, by driver name for Windows queues, and by row
            // name or "BP46" for command rows. It also shows, regardless of the checkbox, for
            // command DURA slots (above 2) and for a Windows SF driver with optLocalPrint_01
            // checked.
            if ((this.chkSLPitch.Checked && (((this.optPriType_3.Checked && ((this.sNowPrinterName.IndexOf(this.SLName) > -1) || (this.sNowPrinterName.IndexOf(this.SIName) > -1))) || (this.optPriType_1.Checked && ((this.sNowDriverName.IndexOf(this.SLName) > -1) || (this.sNowDriverName.IndexOf(this.SIName) > -1)))) || (this.optPriType_4.Checked && (((this.sNowPrinterName.IndexOf(this.SLName) > -1) || (this.sNowPrinterName.IndexOf(this.SIName) > -1)) || (this.sNowPrinterName.IndexOf("BP46") > -1))))) || ((this.optPriType_4.Checked && (this.iNowPrinterSelect > 2)) || ((this.optLocalPrint_01.Checked && this.optPriType_1.Checked) && (this.sNowDriverName.IndexOf(this.SFName) > -1))))
            {
                this.lblcolon_Pitch.Visible = true;
                this.lblPitch.Visible = true;
                this.nudLabelPitch.Visible = true;
                this.lblUnit_07.Visible = true;
                // With pitch shown, size type 1 uses images 3, 4 and 5 for Chinese, English and
                // Japanese, and the other size type uses 8, 9 and 10. Any other language leaves
                // the image unchanged.
                if (this.optLSizeType_1.Checked)
                {
                    if (clsOption.LangCode == enLangCode.Chinese)
                    {
                        this.picLabelSize.Image = this.imageListLSize.Images[3];
                    }
                    else if (clsOption.LangCode == enLangCode.English)
                    {
                        this.picLabelSize.Image = this.imageListLSize.Images[4];
                    }
                    else if (clsOption.LangCode == enLangCode.Japanese)
                    {
                        this.picLabelSize.Image = this.imageListLSize.Images[5];
                    }
                }
                else if (clsOption.LangCode == enLangCode.Chinese)
                {
                    this.picLabelSize.Image = this.imageListLSize.Images[8];
                }
                else if (clsOption.LangCode == enLangCode.English)
                {
                    this.picLabelSize.Image = this.imageListLSize.Images[9];
                }
                else if (clsOption.LangCode == enLangCode.Japanese)
                {
                    this.picLabelSize.Image = this.imageListLSize.Images[10];
                }
            }
            else
            {
                this.lblcolon_Pitch.Visible = false;
                this.lblPitch.Visible = false;
                this.nudLabelPitch.Visible = false;
                this.lblUnit_07.Visible = false;
                // With pitch hidden, size type 1 uses images 0, 1 and 2 per language. The other
                // size type uses 7 for English and 6 for every other language.
                if (this.optLSizeType_1.Checked)
                {
                    if (clsOption.LangCode == enLangCode.Chinese)
                    {
                        this.picLabelSize.Image = this.imageListLSize.Images[0];
                    }
                    else if (clsOption.LangCode == enLangCode.English)
                    {
                        this.picLabelSize.Image = this.imageListLSize.Images[1];
                    }
                    else if (clsOption.LangCode == enLangCode.Japanese)
                    {
                        this.picLabelSize.Image = this.imageListLSize.Images[2];
                    }
                }
                else if (clsOption.LangCode == enLangCode.English)
                {
                    this.picLabelSize.Image = this.imageListLSize.Images[7];
                }
                else
                {
                    this.picLabelSize.Image = this.imageListLSize.Images[6];
                }
            }
            // Size type 1 uses width caption strMessage[138] and shows the length field. The other
            // type uses strMessage[139] and hides the length field.
            if (this.optLSizeType_1.Checked)
            {
                this.lblWidth_3.Text = this.strMessage[138];
                this.lblLength_3.Visible = true;
                this.lblUnit_06.Visible = true;
                this.label13.Visible = true;
                this.numLblHeight.Visible = true;
            }
            else
            {
                this.lblWidth_3.Text = this.strMessage[139];
                this.lblLength_3.Visible = false;
                this.lblUnit_06.Visible = false;
                this.label13.Visible = false;
                this.numLblHeight.Visible = false;
            }
            // For options 1, 3 and 4 the pitch message shows when the row or queue name contains
            // SLName or SIName and pitch is checked, and SetPitchMsg fills its text. The message
            // was hidden at the top, so every other case leaves it hidden.
            if ((this.optPriType_1.Checked || this.optPriType_3.Checked) || this.optPriType_4.Checked)
            {
                if ((this.sNowPrinterName.IndexOf(this.SLName) > -1) || (this.sNowPrinterName.IndexOf(this.SIName) > -1))
                {
                    if (this.chkSLPitch.Checked)
                    {
                        this.lblErrPitchMsg.Visible = true;
                        this.SetPitchMsg();
                    }
                }
            }
        }

        /// <summary>
        /// Rechecks position spacing on every change. The preview is repainted only once
        /// bPreviewStart is set, so changes made before the preview starts do not paint it.
        /// </summary>
        private void numLblCntLength_ValueChanged(object sender, EventArgs e)
        {
            this.ChkPosiSpace();
            if (this.bPreviewStart)
            {
                this.piPreview.Refresh();
            }
        }

        /// <summary>
        /// Same as the count-length handler, for the side count.
        /// </summary>
        private void numLblCntSide_ValueChanged(object sender, EventArgs e)
        {
            this.ChkPosiSpace();
            if (this.bPreviewStart)
            {
                this.piPreview.Refresh();
            }
        }
    }
}
