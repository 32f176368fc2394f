namespace New_Studio{
  partial class frmPageSetting
  {
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent
    /// </summary>
    private void InitializeComponent(){
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.utabPage = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.optPriType_1 = new System.Windows.Forms.RadioButton();
      this.optPriType_2 = new System.Windows.Forms.RadioButton();
      this.optPriType_3 = new System.Windows.Forms.RadioButton();
      this.optPriType_4 = new System.Windows.Forms.RadioButton();
      this.optPriType_5 = new System.Windows.Forms.RadioButton();
      this.lstPrinter = new System.Windows.Forms.ListView();
      this.Printer = new System.Windows.Forms.ColumnHeader();
      this.Port = new System.Windows.Forms.ColumnHeader();
      this.Status = new System.Windows.Forms.ColumnHeader();
      this.Dpi = new System.Windows.Forms.ColumnHeader();
      this.Job = new System.Windows.Forms.ColumnHeader();
      this.btnUpdate = new System.Windows.Forms.Button();
      this.btnPrintJob = new System.Windows.Forms.Button();
      this.btnProperty = new System.Windows.Forms.Button();
      this.lblSFMsg = new System.Windows.Forms.Label();
      this.btnDelJob = new System.Windows.Forms.Button();
      this.btnPortTest = new System.Windows.Forms.Button();
      this.btnPort = new System.Windows.Forms.Button();
      this.btnTecPriAdd = new System.Windows.Forms.Button();
      this.gbCommSetting = new System.Windows.Forms.GroupBox();
      this.lblBaudrate = new System.Windows.Forms.Label();
      this.cmbBaudrate = new System.Windows.Forms.ComboBox();
      this.lblParity = new System.Windows.Forms.Label();
      this.cmbParity = new System.Windows.Forms.ComboBox();
      this.lblDataBits = new System.Windows.Forms.Label();
      this.cmbDataBits = new System.Windows.Forms.ComboBox();
      this.lblFlowCtrl = new System.Windows.Forms.Label();
      this.cmbFlowCtrl = new System.Windows.Forms.ComboBox();
      this.lblStopBits = new System.Windows.Forms.Label();
      this.cmbStopBits = new System.Windows.Forms.ComboBox();
      this.lblIPAdress = new System.Windows.Forms.Label();
      this.txtIPAdress = new System.Windows.Forms.TextBox();
      this.grpJob = new System.Windows.Forms.GroupBox();
      this.chkOfflineChk = new System.Windows.Forms.CheckBox();
      this.chkJobChk = new System.Windows.Forms.CheckBox();
      this.lblJobChkCnt = new System.Windows.Forms.Label();
      this.numJobChkCnt = new System.Windows.Forms.NumericUpDown();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lblPrinter_01 = new System.Windows.Forms.Label();
      this.lblPrinter_Page = new System.Windows.Forms.Label();
      this.grpFormSize = new System.Windows.Forms.GroupBox();
      this.lblPaper = new System.Windows.Forms.Label();
      this.cmbPaperName = new System.Windows.Forms.ComboBox();
      this.lblPaperNum = new System.Windows.Forms.Label();
      this.txtPaperNum = new System.Windows.Forms.TextBox();
      this.cmbPaperNo = new System.Windows.Forms.ComboBox();
      this.cmbPaperSize = new System.Windows.Forms.ComboBox();
      this.lblWidth_1 = new System.Windows.Forms.Label();
      this.txtLblWidth = new System.Windows.Forms.TextBox();
      this.lblUnit_01 = new System.Windows.Forms.Label();
      this.lblLength_1 = new System.Windows.Forms.Label();
      this.txtLblHeight = new System.Windows.Forms.TextBox();
      this.lblUnit_02 = new System.Windows.Forms.Label();
      this.lblPrintWidth = new System.Windows.Forms.Label();
      this.lblWidth_2 = new System.Windows.Forms.Label();
      this.txtPrintWidth = new System.Windows.Forms.TextBox();
      this.lblUnit_03 = new System.Windows.Forms.Label();
      this.lblLength_2 = new System.Windows.Forms.Label();
      this.txtPrintHeight = new System.Windows.Forms.TextBox();
      this.lblUnit_04 = new System.Windows.Forms.Label();
      this.btnlblSize = new System.Windows.Forms.Button();
      this.chkUserPaperSize = new System.Windows.Forms.CheckBox();
      this.gbUserPaperSize = new System.Windows.Forms.GroupBox();
      this.lblWidth_4 = new System.Windows.Forms.Label();
      this.numPaperWidth = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_08 = new System.Windows.Forms.Label();
      this.lblLength_4 = new System.Windows.Forms.Label();
      this.numPaperHeight = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_09 = new System.Windows.Forms.Label();
      this.grpLabelSize = new System.Windows.Forms.GroupBox();
      this.lblLSizeType = new System.Windows.Forms.Label();
      this.optLSizeType_1 = new System.Windows.Forms.RadioButton();
      this.optLSizeType_2 = new System.Windows.Forms.RadioButton();
      this.lblWidth_3 = new System.Windows.Forms.Label();
      this.numLblWidth = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_05 = new System.Windows.Forms.Label();
      this.lblLength_3 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.numLblHeight = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_06 = new System.Windows.Forms.Label();
      this.lblPitch = new System.Windows.Forms.Label();
      this.lblcolon_Pitch = new System.Windows.Forms.Label();
      this.nudLabelPitch = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_07 = new System.Windows.Forms.Label();
      this.lblErrPitchMsg = new System.Windows.Forms.Label();
      this.chkSRLogoSize = new System.Windows.Forms.CheckBox();
      this.picLabelSize = new System.Windows.Forms.PictureBox();
      this.grpCount = new System.Windows.Forms.GroupBox();
      this.lblCount_1 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.numLblCntLength = new System.Windows.Forms.NumericUpDown();
      this.lblCount_2 = new System.Windows.Forms.Label();
      this.numLblCntSide = new System.Windows.Forms.NumericUpDown();
      this.grpPrintOrientation = new System.Windows.Forms.GroupBox();
      this.optPrintOrientation0 = new System.Windows.Forms.RadioButton();
      this.optPrintOrientation1 = new System.Windows.Forms.RadioButton();
      this.chk180 = new System.Windows.Forms.CheckBox();
      this.lblOrientation = new System.Windows.Forms.Label();
      this.grpPeeling = new System.Windows.Forms.GroupBox();
      this.lblPosiSpaceTop = new System.Windows.Forms.Label();
      this.lblcolon_T = new System.Windows.Forms.Label();
      this.numPosiTop = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_10 = new System.Windows.Forms.Label();
      this.lblPosiSpaceLeft = new System.Windows.Forms.Label();
      this.lblcolon_L = new System.Windows.Forms.Label();
      this.numPosiLeft = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_11 = new System.Windows.Forms.Label();
      this.lblPosiSpaceTB = new System.Windows.Forms.Label();
      this.lblcolon_TB = new System.Windows.Forms.Label();
      this.numPosiSpaceTB = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_12 = new System.Windows.Forms.Label();
      this.lblPosiSpaceLR = new System.Windows.Forms.Label();
      this.lblcolon_LR = new System.Windows.Forms.Label();
      this.numPosiSpaceLR = new System.Windows.Forms.NumericUpDown();
      this.lblUnit_13 = new System.Windows.Forms.Label();
      this.optLRPrint_01 = new System.Windows.Forms.RadioButton();
      this.optLRPrint_02 = new System.Windows.Forms.RadioButton();
      this.chkLabelSpace = new System.Windows.Forms.CheckBox();
      this.btnLabelSpace = new System.Windows.Forms.Button();
      this.gbSFPaperSetting = new System.Windows.Forms.GroupBox();
      this.lblSensorType = new System.Windows.Forms.Label();
      this.cmbSFSensor = new System.Windows.Forms.ComboBox();
      this.lblHanso = new System.Windows.Forms.Label();
      this.cmbSFPHanso = new System.Windows.Forms.ComboBox();
      this.lblSFHansoMsg = new System.Windows.Forms.Label();
      this.btnSokutei = new System.Windows.Forms.Button();
      this.chkSFSokuteiUpdate = new System.Windows.Forms.CheckBox();
      this.grpPreview = new System.Windows.Forms.GroupBox();
      this.piPreview = new System.Windows.Forms.PictureBox();
      this.gbSFApSetteing = new System.Windows.Forms.GroupBox();
      this.lblSFInk = new System.Windows.Forms.Label();
      this.cmbSFInk = new System.Windows.Forms.ComboBox();
      this.gbSFSpEnagy = new System.Windows.Forms.GroupBox();
      this.lblSFSpeedSetting = new System.Windows.Forms.Label();
      this.lblSFSlow = new System.Windows.Forms.Label();
      this.sbSFSpeed = new System.Windows.Forms.HScrollBar();
      this.lblSFHigh = new System.Windows.Forms.Label();
      this.lblSFSpeed = new System.Windows.Forms.Label();
      this.lblSFEnagySetting = new System.Windows.Forms.Label();
      this.lblSFSmall = new System.Windows.Forms.Label();
      this.sbSFEnergy = new System.Windows.Forms.HScrollBar();
      this.lblSFBig = new System.Windows.Forms.Label();
      this.lblSFEnergy = new System.Windows.Forms.Label();
      this.chkSFTOff = new System.Windows.Forms.CheckBox();
      this.gbSFTOff = new System.Windows.Forms.GroupBox();
      this.lblSFTOff = new System.Windows.Forms.Label();
      this.nudSFTOff = new System.Windows.Forms.NumericUpDown();
      this.lblSFTOffMsg = new System.Windows.Forms.Label();
      this.lblSFPeerPosi = new System.Windows.Forms.Label();
      this.nudSFHakuri = new System.Windows.Forms.NumericUpDown();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lblPrinter_02 = new System.Windows.Forms.Label();
      this.lblPrinter_PSet = new System.Windows.Forms.Label();
      this.grpSL = new System.Windows.Forms.GroupBox();
      this.chkSLPitch = new System.Windows.Forms.CheckBox();
      this.chkSLSpeed = new System.Windows.Forms.CheckBox();
      this.tbarSLSpeed = new System.Windows.Forms.TrackBar();
      this.lblSLSpeed = new System.Windows.Forms.Label();
      this.lblSLSpeed_Unit = new System.Windows.Forms.Label();
      this.chkSLDivision = new System.Windows.Forms.CheckBox();
      this.cmbSLDivision = new System.Windows.Forms.ComboBox();
      this.lblSLDivision = new System.Windows.Forms.Label();
      this.chkSLDensity = new System.Windows.Forms.CheckBox();
      this.tbarSLDensity = new System.Windows.Forms.TrackBar();
      this.lblSLDensity = new System.Windows.Forms.Label();
      this.lblSLDensity_Unit = new System.Windows.Forms.Label();
      this.chkSLPeelPosi = new System.Windows.Forms.CheckBox();
      this.tbarSLPeelPosi = new System.Windows.Forms.TrackBar();
      this.lblSLPeelPosi = new System.Windows.Forms.Label();
      this.lblSLPeelPosi_Unit = new System.Windows.Forms.Label();
      this.chkSICutPosi = new System.Windows.Forms.CheckBox();
      this.tbarSICutPosi = new System.Windows.Forms.TrackBar();
      this.lblSICutPosi = new System.Windows.Forms.Label();
      this.lblSICutPosi_Unit = new System.Windows.Forms.Label();
      this.chkSITOffPosi = new System.Windows.Forms.CheckBox();
      this.tbarSITOffPosi = new System.Windows.Forms.TrackBar();
      this.lblSITOffPosi = new System.Windows.Forms.Label();
      this.lblSITOffPosi_Unit = new System.Windows.Forms.Label();
      this.chkUseSISundou = new System.Windows.Forms.CheckBox();
      this.tbarSISundou = new System.Windows.Forms.TrackBar();
      this.lblSISundou = new System.Windows.Forms.Label();
      this.lblSISundou_Unit = new System.Windows.Forms.Label();
      this.lblSISundou2 = new System.Windows.Forms.Label();
      this.cmbSISundouTimes = new System.Windows.Forms.ComboBox();
      this.chkSITOffTime = new System.Windows.Forms.CheckBox();
      this.nudSITOffTime = new System.Windows.Forms.NumericUpDown();
      this.lblSITOffTime = new System.Windows.Forms.Label();
      this.chkSILabelNo = new System.Windows.Forms.CheckBox();
      this.nudSILabelNo = new System.Windows.Forms.NumericUpDown();
      this.chkSIInterval = new System.Windows.Forms.CheckBox();
      this.nudSIInterval = new System.Windows.Forms.NumericUpDown();
      this.lblMsec = new System.Windows.Forms.Label();
      this.chkSIMirror = new System.Windows.Forms.CheckBox();
      this.chkSLJobDivision = new System.Windows.Forms.CheckBox();
      this.chkSLBatchCut = new System.Windows.Forms.CheckBox();
      this.lblSLCut = new System.Windows.Forms.Label();
      this.nudSLBatchCutCnt = new System.Windows.Forms.NumericUpDown();
      this.lblSLCutMsg_1 = new System.Windows.Forms.Label();
      this.chkSLLastCut = new System.Windows.Forms.CheckBox();
      this.lblSLCutMsg_2 = new System.Windows.Forms.Label();
      this.chkSLHakuri = new System.Windows.Forms.CheckBox();
      this.chkSLSIPause = new System.Windows.Forms.CheckBox();
      this.chkSIPaperType = new System.Windows.Forms.CheckBox();
      this.grpSiPaper = new System.Windows.Forms.GroupBox();
      this.cmbSIPaperInk = new System.Windows.Forms.ComboBox();
      this.lblSILabelRibbon = new System.Windows.Forms.Label();
      this.cmbSILabelRibbon = new System.Windows.Forms.ComboBox();
      this.lblSIDivision = new System.Windows.Forms.Label();
      this.cmbSIDivision = new System.Windows.Forms.ComboBox();
      this.grpSLStatusChk = new System.Windows.Forms.GroupBox();
      this.chkSLUseStatusChk = new System.Windows.Forms.CheckBox();
      this.chkSLPriEnd = new System.Windows.Forms.CheckBox();
      this.grpSF = new System.Windows.Forms.GroupBox();
      this.chkSFBatchCut = new System.Windows.Forms.CheckBox();
      this.grpSFCut = new System.Windows.Forms.GroupBox();
      this.lblSFCut = new System.Windows.Forms.Label();
      this.nudSFBatchCutCnt = new System.Windows.Forms.NumericUpDown();
      this.chkSFLastCut = new System.Windows.Forms.CheckBox();
      this.lblSFCutMsg = new System.Windows.Forms.Label();
      this.chkNoPrintCut = new System.Windows.Forms.CheckBox();
      this.lblSFCutMsg2 = new System.Windows.Forms.Label();
      this.grpSFStatusChk = new System.Windows.Forms.GroupBox();
      this.chkSFUseStatusChk = new System.Windows.Forms.CheckBox();
      this.gbSFStatusPause = new System.Windows.Forms.GroupBox();
      this.chkSendPause = new System.Windows.Forms.CheckBox();
      this.chkSFPriEnd = new System.Windows.Forms.CheckBox();
      this.lblSFMsg1 = new System.Windows.Forms.Label();
      this.lblSFMsg2 = new System.Windows.Forms.Label();
      this.gbRcl = new System.Windows.Forms.GroupBox();
      this.chkRclReprint = new System.Windows.Forms.CheckBox();
      this.chkRclPauseOff = new System.Windows.Forms.CheckBox();
      this.chkUseRclSoftCounter = new System.Windows.Forms.CheckBox();
      this.chkRclBarHalf = new System.Windows.Forms.CheckBox();
      this.chkRclUseAllCtrl = new System.Windows.Forms.CheckBox();
      this.chkRclRevNum = new System.Windows.Forms.CheckBox();
      this.gbRclPriModeR = new System.Windows.Forms.GroupBox();
      this.optRclPriModeR_1 = new System.Windows.Forms.RadioButton();
      this.optRclPriModeR_2 = new System.Windows.Forms.RadioButton();
      this.gbRclCutter = new System.Windows.Forms.GroupBox();
      this.optRclCutter_1 = new System.Windows.Forms.RadioButton();
      this.optRclCutter_2 = new System.Windows.Forms.RadioButton();
      this.optRclCutter_3 = new System.Windows.Forms.RadioButton();
      this.optRclCutter_4 = new System.Windows.Forms.RadioButton();
      this.gbRclRogo = new System.Windows.Forms.GroupBox();
      this.optRclRogo_1 = new System.Windows.Forms.RadioButton();
      this.optRclRogo_2 = new System.Windows.Forms.RadioButton();
      this.gbRclNumDel = new System.Windows.Forms.GroupBox();
      this.optRclNumDel_1 = new System.Windows.Forms.RadioButton();
      this.optRclNumDel_2 = new System.Windows.Forms.RadioButton();
      this.gbRclSR = new System.Windows.Forms.GroupBox();
      this.lblRclSRAql = new System.Windows.Forms.Label();
      this.cmbRclSRAql = new System.Windows.Forms.ComboBox();
      this.lblRclSRPosi = new System.Windows.Forms.Label();
      this.cmbRclSRPosi = new System.Windows.Forms.ComboBox();
      this.lblRclSRMode = new System.Windows.Forms.Label();
      this.cmbRclSRMode = new System.Windows.Forms.ComboBox();
      this.lblRclSRVoid = new System.Windows.Forms.Label();
      this.cmbRclSRVoid = new System.Windows.Forms.ComboBox();
      this.chkCopyPrint = new System.Windows.Forms.CheckBox();
      this.lblCopyPrint = new System.Windows.Forms.Label();
      this.chkBarReadSetting = new System.Windows.Forms.CheckBox();
      this.gbBarReadSetting = new System.Windows.Forms.GroupBox();
      this.lblBarRead_1 = new System.Windows.Forms.Label();
      this.cmbBarReadPort = new System.Windows.Forms.ComboBox();
      this.lblBarRead_2 = new System.Windows.Forms.Label();
      this.cmbBarReadVoid = new System.Windows.Forms.ComboBox();
      this.gbReaderWaitTime = new System.Windows.Forms.GroupBox();
      this.lblBarRead1 = new System.Windows.Forms.Label();
      this.nudBarRaedWait_1 = new System.Windows.Forms.NumericUpDown();
      this.lblBarRead2 = new System.Windows.Forms.Label();
      this.nudBarRaedWait = new System.Windows.Forms.NumericUpDown();
      this.btnBackFeed = new System.Windows.Forms.Button();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gbLocalUsb = new System.Windows.Forms.GroupBox();
      this.optUSB_01 = new System.Windows.Forms.RadioButton();
      this.lblLocalUsb_01 = new System.Windows.Forms.Label();
      this.optUSB_02 = new System.Windows.Forms.RadioButton();
      this.lblLocalUsb_02 = new System.Windows.Forms.Label();
      this.gbLocalPrint = new System.Windows.Forms.GroupBox();
      this.optLocalPrint_01 = new System.Windows.Forms.RadioButton();
      this.lblLocalPrint_01 = new System.Windows.Forms.Label();
      this.optLocalPrint_02 = new System.Windows.Forms.RadioButton();
      this.lblMsgSFAdmin = new System.Windows.Forms.Label();
      this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lblPrinter_03 = new System.Windows.Forms.Label();
      this.lblPrinter_Rcl = new System.Windows.Forms.Label();
      this.gbRcl2 = new System.Windows.Forms.GroupBox();
      this.chkRclFuncSend = new System.Windows.Forms.CheckBox();
      this.chkRclCommentSend = new System.Windows.Forms.CheckBox();
      this.chkRclFuncSE = new System.Windows.Forms.CheckBox();
      this.lblRcl_Top = new System.Windows.Forms.Label();
      this.sbRcl_Top = new System.Windows.Forms.TrackBar();
      this.lblRcl_TopValue = new System.Windows.Forms.Label();
      this.lblRcl_Left = new System.Windows.Forms.Label();
      this.sbRcl_Left = new System.Windows.Forms.TrackBar();
      this.lblRcl_LeftValue = new System.Windows.Forms.Label();
      this.lblRclFunc_01 = new System.Windows.Forms.Label();
      this.cmbRclFunc_01 = new System.Windows.Forms.ComboBox();
      this.sbRcl_CutTop = new System.Windows.Forms.TrackBar();
      this.lblRcl_CutTop = new System.Windows.Forms.Label();
      this.lblRclFunc_02 = new System.Windows.Forms.Label();
      this.cmbRclFunc_02 = new System.Windows.Forms.ComboBox();
      this.sbRcl_PriSpeed = new System.Windows.Forms.TrackBar();
      this.lblRcl_PriSpeed = new System.Windows.Forms.Label();
      this.lblRclFunc_03 = new System.Windows.Forms.Label();
      this.cmbRclFunc_03 = new System.Windows.Forms.ComboBox();
      this.sbRcl_HanSpeed = new System.Windows.Forms.TrackBar();
      this.lblRcl_HanSpeed = new System.Windows.Forms.Label();
      this.lblRclFunc_04 = new System.Windows.Forms.Label();
      this.cmbRclFunc_04 = new System.Windows.Forms.ComboBox();
      this.sbRcl_Noudo = new System.Windows.Forms.TrackBar();
      this.lblRcl_Noudo = new System.Windows.Forms.Label();
      this.lblRclFunc_05 = new System.Windows.Forms.Label();
      this.cmbRclFunc_05 = new System.Windows.Forms.ComboBox();
      this.sbRcl_CutSpeed = new System.Windows.Forms.TrackBar();
      this.lblRcl_CutSpeed = new System.Windows.Forms.Label();
      this.lblRclFunc_06 = new System.Windows.Forms.Label();
      this.cmbRclFunc_06 = new System.Windows.Forms.ComboBox();
      this.lblRclFunc_07 = new System.Windows.Forms.Label();
      this.cmbRclFunc_07 = new System.Windows.Forms.ComboBox();
      this.lblRclFunc_08 = new System.Windows.Forms.Label();
      this.cmbRclFunc_08 = new System.Windows.Forms.ComboBox();
      this.lblRclFunc_09 = new System.Windows.Forms.Label();
      this.cmbRclFunc_09 = new System.Windows.Forms.ComboBox();
      this.lblRclFunc_10 = new System.Windows.Forms.Label();
      this.cmbRclFunc_10 = new System.Windows.Forms.ComboBox();
      this.lblRclFunc_11 = new System.Windows.Forms.Label();
      this.cmbRclFunc_11 = new System.Windows.Forms.ComboBox();
      this.lblRclFunc_12 = new System.Windows.Forms.Label();
      this.cmbRclFunc_12 = new System.Windows.Forms.ComboBox();
      this.lblRclFunc_13 = new System.Windows.Forms.Label();
      this.cmbRclFunc_13 = new System.Windows.Forms.ComboBox();
      this.btnRclFuncSend = new System.Windows.Forms.Button();
      this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lblReaderType = new System.Windows.Forms.Label();
      this.cmbReaderType = new System.Windows.Forms.ComboBox();
      this.gbReaderCom = new System.Windows.Forms.GroupBox();
      this.lblPort_R = new System.Windows.Forms.Label();
      this.lblReaderCom = new System.Windows.Forms.Label();
      this.lblBaudrate_R = new System.Windows.Forms.Label();
      this.cmbBaudrate_R = new System.Windows.Forms.ComboBox();
      this.lblDataBits_R = new System.Windows.Forms.Label();
      this.cmbDataBits_R = new System.Windows.Forms.ComboBox();
      this.lblStopBits_R = new System.Windows.Forms.Label();
      this.cmbStopBits_R = new System.Windows.Forms.ComboBox();
      this.lblParity_R = new System.Windows.Forms.Label();
      this.cmbParity_R = new System.Windows.Forms.ComboBox();
      this.lblFlowCtrl_R = new System.Windows.Forms.Label();
      this.cmbFlowCtrl_R = new System.Windows.Forms.ComboBox();
      this.gbReader_Other = new System.Windows.Forms.GroupBox();
      this.lblReaderTri = new System.Windows.Forms.Label();
      this.txtReaderTri = new System.Windows.Forms.TextBox();
      this.btnReadCR = new System.Windows.Forms.Button();
      this.btnBarReadCROff = new System.Windows.Forms.Button();
      this.gbReader = new System.Windows.Forms.GroupBox();
      this.gbReadBarType = new System.Windows.Forms.GroupBox();
      this.lblReadBarcode = new System.Windows.Forms.Label();
      this.chkReadBar_00 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_00 = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_01 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_01 = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_02 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_02 = new System.Windows.Forms.NumericUpDown();
      this.lblITFKeta = new System.Windows.Forms.Label();
      this.nudITFKeta = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_03 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_03 = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_04 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_04 = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_05 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_05 = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_06 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_06 = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_07 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_07 = new System.Windows.Forms.NumericUpDown();
      this.lblRead2DCode = new System.Windows.Forms.Label();
      this.chkReadBar_08 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_08 = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_09 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_09 = new System.Windows.Forms.NumericUpDown();
      this.chkReadBar_10 = new System.Windows.Forms.CheckBox();
      this.nudReaderMulti_10 = new System.Windows.Forms.NumericUpDown();
      this.chkReaderMal = new System.Windows.Forms.CheckBox();
      this.chkReaderMal2 = new System.Windows.Forms.CheckBox();
      this.chkReaderMal3 = new System.Windows.Forms.CheckBox();
      this.chkRerderLoop = new System.Windows.Forms.CheckBox();
      this.nudReaderCnt = new System.Windows.Forms.NumericUpDown();
      this.lblReaderTimeout = new System.Windows.Forms.Label();
      this.nudReadTimeOut = new System.Windows.Forms.NumericUpDown();
      this.btnSendReader = new System.Windows.Forms.Button();
      this.gbReader_Image = new System.Windows.Forms.GroupBox();
      this.utabReader = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.picBarImage = new System.Windows.Forms.PictureBox();
      this.btnCapture = new System.Windows.Forms.Button();
      this.btnBarReadTest = new System.Windows.Forms.Button();
      this.gbReaderArea = new System.Windows.Forms.GroupBox();
      this.nudReadT = new System.Windows.Forms.NumericUpDown();
      this.nudReadL = new System.Windows.Forms.NumericUpDown();
      this.nudReadR = new System.Windows.Forms.NumericUpDown();
      this.nudReadB = new System.Windows.Forms.NumericUpDown();
      this.btnSetAreaAll = new System.Windows.Forms.Button();
      this.btnSendReader2 = new System.Windows.Forms.Button();
      this.cmdOk = new System.Windows.Forms.Button();
      this.cmdCancel = new System.Windows.Forms.Button();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.imageListPrinter = new System.Windows.Forms.ImageList(this.components);
      this.imageListLSize = new System.Windows.Forms.ImageList(this.components);
      this.utabPage.SuspendLayout();
      this.ultraTabPageControl1.SuspendLayout();
      this.gbCommSetting.SuspendLayout();
      this.grpJob.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      this.grpFormSize.SuspendLayout();
      this.gbUserPaperSize.SuspendLayout();
      this.grpLabelSize.SuspendLayout();
      this.grpCount.SuspendLayout();
      this.grpPrintOrientation.SuspendLayout();
      this.grpPeeling.SuspendLayout();
      this.gbSFPaperSetting.SuspendLayout();
      this.grpPreview.SuspendLayout();
      this.gbSFApSetteing.SuspendLayout();
      this.gbSFSpEnagy.SuspendLayout();
      this.gbSFTOff.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      this.grpSL.SuspendLayout();
      this.grpSiPaper.SuspendLayout();
      this.grpSLStatusChk.SuspendLayout();
      this.grpSF.SuspendLayout();
      this.grpSFCut.SuspendLayout();
      this.grpSFStatusChk.SuspendLayout();
      this.gbSFStatusPause.SuspendLayout();
      this.gbRcl.SuspendLayout();
      this.gbRclPriModeR.SuspendLayout();
      this.gbRclCutter.SuspendLayout();
      this.gbRclRogo.SuspendLayout();
      this.gbRclNumDel.SuspendLayout();
      this.gbRclSR.SuspendLayout();
      this.gbBarReadSetting.SuspendLayout();
      this.gbReaderWaitTime.SuspendLayout();
      this.ultraTabPageControl4.SuspendLayout();
      this.gbLocalUsb.SuspendLayout();
      this.gbLocalPrint.SuspendLayout();
      this.ultraTabPageControl5.SuspendLayout();
      this.gbRcl2.SuspendLayout();
      this.ultraTabPageControl6.SuspendLayout();
      this.gbReaderCom.SuspendLayout();
      this.gbReader_Other.SuspendLayout();
      this.gbReader.SuspendLayout();
      this.gbReadBarType.SuspendLayout();
      this.gbReader_Image.SuspendLayout();
      this.utabReader.SuspendLayout();
      this.ultraTabPageControl7.SuspendLayout();
      this.ultraTabPageControl8.SuspendLayout();
      this.ultraTabPageControl9.SuspendLayout();
      this.ultraTabPageControl10.SuspendLayout();
      this.ultraTabPageControl11.SuspendLayout();
      this.gbReaderArea.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numJobChkCnt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPaperWidth)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPaperHeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblWidth)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblHeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLabelPitch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLabelSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblCntLength)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblCntSide)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiTop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiLeft)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiSpaceTB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiSpaceLR)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.piPreview)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFTOff)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFHakuri)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLDensity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLPeelPosi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSICutPosi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSITOffPosi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSISundou)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSITOffTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSILabelNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSIInterval)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSLBatchCutCnt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFBatchCutCnt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudBarRaedWait_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudBarRaedWait)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Top)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Left)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_CutTop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_PriSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_HanSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Noudo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_CutSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_00)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_01)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_02)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudITFKeta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_03)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_04)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_05)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_06)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_07)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_08)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_09)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderCnt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadTimeOut)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBarImage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadR)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadB)).BeginInit();
      this.SuspendLayout();
      // 
      // utabPage
      // 
      this.utabPage.Location = new System.Drawing.Point(6, 6);
      this.utabPage.Name = "utabPage";
      this.utabPage.Size = new System.Drawing.Size(988, 644);
      this.utabPage.TabIndex = 0;
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Key = "PrinterSelect";
      ultraTab1.Text = "Printer";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Key = "PageSetting";
      ultraTab2.Text = "Page";
      ultraTab3.TabPage = this.ultraTabPageControl3;
      ultraTab3.Key = "PrinterSetting";
      ultraTab3.Text = "Printer Settings";
      ultraTab4.TabPage = this.ultraTabPageControl4;
      ultraTab4.Key = "LocalSetting";
      ultraTab4.Text = "Local Printer";
      ultraTab4.Visible = false;
      ultraTab5.TabPage = this.ultraTabPageControl5;
      ultraTab5.Key = "RclSetting";
      ultraTab5.Text = "RCL Settings";
      ultraTab5.Visible = false;
      ultraTab6.TabPage = this.ultraTabPageControl6;
      ultraTab6.Key = "ReaderSetting";
      ultraTab6.Text = "Barcode Reader";
      ultraTab6.Visible = false;
      this.utabPage.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
      ultraTab1,
      ultraTab2,
      ultraTab3,
      ultraTab4,
      ultraTab5,
      ultraTab6});
      this.utabPage.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utabPage_SelectedTabChanged);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.optPriType_1);
      this.ultraTabPageControl1.Controls.Add(this.optPriType_2);
      this.ultraTabPageControl1.Controls.Add(this.optPriType_3);
      this.ultraTabPageControl1.Controls.Add(this.optPriType_4);
      this.ultraTabPageControl1.Controls.Add(this.optPriType_5);
      this.ultraTabPageControl1.Controls.Add(this.lstPrinter);
      this.ultraTabPageControl1.Controls.Add(this.btnUpdate);
      this.ultraTabPageControl1.Controls.Add(this.btnPrintJob);
      this.ultraTabPageControl1.Controls.Add(this.btnProperty);
      this.ultraTabPageControl1.Controls.Add(this.lblSFMsg);
      this.ultraTabPageControl1.Controls.Add(this.btnDelJob);
      this.ultraTabPageControl1.Controls.Add(this.btnPortTest);
      this.ultraTabPageControl1.Controls.Add(this.btnPort);
      this.ultraTabPageControl1.Controls.Add(this.btnTecPriAdd);
      this.ultraTabPageControl1.Controls.Add(this.gbCommSetting);
      this.ultraTabPageControl1.Controls.Add(this.lblIPAdress);
      this.ultraTabPageControl1.Controls.Add(this.txtIPAdress);
      this.ultraTabPageControl1.Controls.Add(this.grpJob);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      // 
      // optPriType_1
      // 
      this.optPriType_1.Location = new System.Drawing.Point(8, 8);
      this.optPriType_1.Name = "optPriType_1";
      this.optPriType_1.Size = new System.Drawing.Size(185, 20);
      this.optPriType_1.TabIndex = 0;
      this.optPriType_1.Text = "Windows printer";
      this.optPriType_1.CheckedChanged += new System.EventHandler(this.optPriType_1_CheckedChanged);
      // 
      // optPriType_2
      // 
      this.optPriType_2.Location = new System.Drawing.Point(199, 8);
      this.optPriType_2.Name = "optPriType_2";
      this.optPriType_2.Size = new System.Drawing.Size(185, 20);
      this.optPriType_2.TabIndex = 1;
      this.optPriType_2.Text = "Other Windows printer";
      this.optPriType_2.CheckedChanged += new System.EventHandler(this.optPriType_2_CheckedChanged);
      // 
      // optPriType_3
      // 
      this.optPriType_3.Location = new System.Drawing.Point(390, 8);
      this.optPriType_3.Name = "optPriType_3";
      this.optPriType_3.Size = new System.Drawing.Size(185, 20);
      this.optPriType_3.TabIndex = 2;
      this.optPriType_3.Text = "Emulation";
      this.optPriType_3.CheckedChanged += new System.EventHandler(this.optPriType_3_CheckedChanged);
      // 
      // optPriType_4
      // 
      this.optPriType_4.Location = new System.Drawing.Point(581, 8);
      this.optPriType_4.Name = "optPriType_4";
      this.optPriType_4.Size = new System.Drawing.Size(185, 20);
      this.optPriType_4.TabIndex = 3;
      this.optPriType_4.Text = "Command printer";
      this.optPriType_4.CheckedChanged += new System.EventHandler(this.optPriType_4_CheckedChanged);
      // 
      // optPriType_5
      // 
      this.optPriType_5.Location = new System.Drawing.Point(772, 8);
      this.optPriType_5.Name = "optPriType_5";
      this.optPriType_5.Size = new System.Drawing.Size(185, 20);
      this.optPriType_5.TabIndex = 4;
      this.optPriType_5.Text = "TEC printer";
      this.optPriType_5.CheckedChanged += new System.EventHandler(this.optPriType_5_CheckedChanged);
      // 
      // lstPrinter
      // 
      this.lstPrinter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
      this.Printer,
      this.Port,
      this.Status,
      this.Dpi,
      this.Job});
      this.lstPrinter.FullRowSelect = true;
      this.lstPrinter.HideSelection = false;
      this.lstPrinter.Location = new System.Drawing.Point(8, 36);
      this.lstPrinter.MultiSelect = false;
      this.lstPrinter.Name = "lstPrinter";
      this.lstPrinter.Size = new System.Drawing.Size(780, 300);
      this.lstPrinter.SmallImageList = this.imageListPrinter;
      this.lstPrinter.TabIndex = 5;
      this.lstPrinter.UseCompatibleStateImageBehavior = false;
      this.lstPrinter.View = System.Windows.Forms.View.Details;
      this.lstPrinter.SelectedIndexChanged += new System.EventHandler(this.lstPrinter_SelectedIndexChanged);
      this.lstPrinter.DoubleClick += new System.EventHandler(this.lstPrinter_DoubleClick);
      // 
      // Printer
      // 
      this.Printer.Text = "Printer";
      this.Printer.Width = 240;
      // 
      // Port
      // 
      this.Port.Text = "Port";
      this.Port.Width = 120;
      // 
      // Status
      // 
      this.Status.Text = "Status";
      this.Status.Width = 100;
      // 
      // Dpi
      // 
      this.Dpi.Text = "Dpi";
      this.Dpi.Width = 60;
      // 
      // Job
      // 
      this.Job.Text = "Job";
      this.Job.Width = 90;
      // 
      // btnUpdate
      // 
      this.btnUpdate.Location = new System.Drawing.Point(800, 36);
      this.btnUpdate.Name = "btnUpdate";
      this.btnUpdate.Size = new System.Drawing.Size(170, 26);
      this.btnUpdate.TabIndex = 6;
      this.btnUpdate.Text = "Update";
      this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
      // 
      // btnPrintJob
      // 
      this.btnPrintJob.Location = new System.Drawing.Point(800, 68);
      this.btnPrintJob.Name = "btnPrintJob";
      this.btnPrintJob.Size = new System.Drawing.Size(170, 26);
      this.btnPrintJob.TabIndex = 7;
      this.btnPrintJob.Text = "Print jobs";
      this.btnPrintJob.Click += new System.EventHandler(this.btnPrintJob_Click);
      // 
      // btnProperty
      // 
      this.btnProperty.Location = new System.Drawing.Point(800, 100);
      this.btnProperty.Name = "btnProperty";
      this.btnProperty.Size = new System.Drawing.Size(170, 26);
      this.btnProperty.TabIndex = 8;
      this.btnProperty.Text = "Properties";
      this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
      // 
      // lblSFMsg
      // 
      this.lblSFMsg.Location = new System.Drawing.Point(800, 132);
      this.lblSFMsg.Name = "lblSFMsg";
      this.lblSFMsg.Size = new System.Drawing.Size(170, 44);
      this.lblSFMsg.TabIndex = 9;
      this.lblSFMsg.Text = "Use the printer settings of the driver.";
      this.lblSFMsg.Visible = false;
      // 
      // btnDelJob
      // 
      this.btnDelJob.Location = new System.Drawing.Point(800, 182);
      this.btnDelJob.Name = "btnDelJob";
      this.btnDelJob.Size = new System.Drawing.Size(170, 26);
      this.btnDelJob.TabIndex = 10;
      this.btnDelJob.Text = "Delete jobs";
      this.btnDelJob.Click += new System.EventHandler(this.btnDelJob_Click);
      // 
      // btnPortTest
      // 
      this.btnPortTest.Location = new System.Drawing.Point(800, 214);
      this.btnPortTest.Name = "btnPortTest";
      this.btnPortTest.Size = new System.Drawing.Size(170, 26);
      this.btnPortTest.TabIndex = 11;
      this.btnPortTest.Text = "Port test";
      this.btnPortTest.Click += new System.EventHandler(this.btnPortTest_Click);
      // 
      // btnPort
      // 
      this.btnPort.Location = new System.Drawing.Point(800, 246);
      this.btnPort.Name = "btnPort";
      this.btnPort.Size = new System.Drawing.Size(170, 26);
      this.btnPort.TabIndex = 12;
      this.btnPort.Text = "Port...";
      this.btnPort.Click += new System.EventHandler(this.btnPort_Click);
      // 
      // btnTecPriAdd
      // 
      this.btnTecPriAdd.Location = new System.Drawing.Point(800, 278);
      this.btnTecPriAdd.Name = "btnTecPriAdd";
      this.btnTecPriAdd.Size = new System.Drawing.Size(170, 26);
      this.btnTecPriAdd.TabIndex = 13;
      this.btnTecPriAdd.Text = "Add printer";
      this.btnTecPriAdd.Visible = false;
      this.btnTecPriAdd.Click += new System.EventHandler(this.btnTecPriAdd_Click);
      // 
      // gbCommSetting
      // 
      this.gbCommSetting.Controls.Add(this.lblBaudrate);
      this.gbCommSetting.Controls.Add(this.cmbBaudrate);
      this.gbCommSetting.Controls.Add(this.lblParity);
      this.gbCommSetting.Controls.Add(this.cmbParity);
      this.gbCommSetting.Controls.Add(this.lblDataBits);
      this.gbCommSetting.Controls.Add(this.cmbDataBits);
      this.gbCommSetting.Controls.Add(this.lblFlowCtrl);
      this.gbCommSetting.Controls.Add(this.cmbFlowCtrl);
      this.gbCommSetting.Controls.Add(this.lblStopBits);
      this.gbCommSetting.Controls.Add(this.cmbStopBits);
      this.gbCommSetting.Location = new System.Drawing.Point(8, 346);
      this.gbCommSetting.Name = "gbCommSetting";
      this.gbCommSetting.Size = new System.Drawing.Size(490, 102);
      this.gbCommSetting.TabIndex = 14;
      this.gbCommSetting.Text = "Serial port";
      this.gbCommSetting.Visible = false;
      // 
      // lblBaudrate
      // 
      this.lblBaudrate.Location = new System.Drawing.Point(10, 20);
      this.lblBaudrate.Name = "lblBaudrate";
      this.lblBaudrate.Size = new System.Drawing.Size(90, 20);
      this.lblBaudrate.TabIndex = 0;
      this.lblBaudrate.Text = "Baud rate";
      // 
      // cmbBaudrate
      // 
      this.cmbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.cmbBaudrate.Location = new System.Drawing.Point(106, 20);
      this.cmbBaudrate.Name = "cmbBaudrate";
      this.cmbBaudrate.Size = new System.Drawing.Size(100, 20);
      this.cmbBaudrate.TabIndex = 1;
      this.cmbBaudrate.SelectedIndexChanged += new System.EventHandler(this.cmbBaudrate_SelectedIndexChanged);
      // 
      // lblParity
      // 
      this.lblParity.Location = new System.Drawing.Point(238, 20);
      this.lblParity.Name = "lblParity";
      this.lblParity.Size = new System.Drawing.Size(90, 20);
      this.lblParity.TabIndex = 2;
      this.lblParity.Text = "Parity";
      // 
      // cmbParity
      // 
      this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbParity.Items.AddRange(new object[] {
      "None",
      "Odd",
      "Even",
      "Mark",
      "Space"});
      this.cmbParity.Location = new System.Drawing.Point(334, 20);
      this.cmbParity.Name = "cmbParity";
      this.cmbParity.Size = new System.Drawing.Size(110, 20);
      this.cmbParity.TabIndex = 3;
      this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
      // 
      // lblDataBits
      // 
      this.lblDataBits.Location = new System.Drawing.Point(10, 46);
      this.lblDataBits.Name = "lblDataBits";
      this.lblDataBits.Size = new System.Drawing.Size(90, 20);
      this.lblDataBits.TabIndex = 4;
      this.lblDataBits.Text = "Data bits";
      // 
      // cmbDataBits
      // 
      this.cmbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.cmbDataBits.Items.AddRange(new object[] {
      "7",
      "8"});
      this.cmbDataBits.Location = new System.Drawing.Point(106, 46);
      this.cmbDataBits.Name = "cmbDataBits";
      this.cmbDataBits.Size = new System.Drawing.Size(100, 20);
      this.cmbDataBits.TabIndex = 5;
      this.cmbDataBits.SelectedIndexChanged += new System.EventHandler(this.cmbDataBits_SelectedIndexChanged);
      // 
      // lblFlowCtrl
      // 
      this.lblFlowCtrl.Location = new System.Drawing.Point(238, 46);
      this.lblFlowCtrl.Name = "lblFlowCtrl";
      this.lblFlowCtrl.Size = new System.Drawing.Size(90, 20);
      this.lblFlowCtrl.TabIndex = 6;
      this.lblFlowCtrl.Text = "Flow control";
      // 
      // cmbFlowCtrl
      // 
      this.cmbFlowCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFlowCtrl.Items.AddRange(new object[] {
      "None",
      "Xon/Xoff",
      "RTS/CTS",
      "RTS/CTS + Xon/Xoff"});
      this.cmbFlowCtrl.Location = new System.Drawing.Point(334, 46);
      this.cmbFlowCtrl.Name = "cmbFlowCtrl";
      this.cmbFlowCtrl.Size = new System.Drawing.Size(110, 20);
      this.cmbFlowCtrl.TabIndex = 7;
      this.cmbFlowCtrl.SelectedIndexChanged += new System.EventHandler(this.cmbFlowCtrl_SelectedIndexChanged);
      // 
      // lblStopBits
      // 
      this.lblStopBits.Location = new System.Drawing.Point(10, 72);
      this.lblStopBits.Name = "lblStopBits";
      this.lblStopBits.Size = new System.Drawing.Size(90, 20);
      this.lblStopBits.TabIndex = 8;
      this.lblStopBits.Text = "Stop bits";
      // 
      // cmbStopBits
      // 
      this.cmbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.cmbStopBits.Items.AddRange(new object[] {
      "1",
      "2"});
      this.cmbStopBits.Location = new System.Drawing.Point(106, 72);
      this.cmbStopBits.Name = "cmbStopBits";
      this.cmbStopBits.Size = new System.Drawing.Size(100, 20);
      this.cmbStopBits.TabIndex = 9;
      this.cmbStopBits.SelectedIndexChanged += new System.EventHandler(this.cmbStopBits_SelectedIndexChanged);
      // 
      // lblIPAdress
      // 
      this.lblIPAdress.Location = new System.Drawing.Point(510, 350);
      this.lblIPAdress.Name = "lblIPAdress";
      this.lblIPAdress.Size = new System.Drawing.Size(90, 20);
      this.lblIPAdress.TabIndex = 15;
      this.lblIPAdress.Text = "IP address";
      this.lblIPAdress.Visible = false;
      // 
      // txtIPAdress
      // 
      this.txtIPAdress.Location = new System.Drawing.Point(606, 350);
      this.txtIPAdress.Name = "txtIPAdress";
      this.txtIPAdress.Size = new System.Drawing.Size(150, 19);
      this.txtIPAdress.TabIndex = 16;
      this.txtIPAdress.Visible = false;
      this.txtIPAdress.Leave += new System.EventHandler(this.txtIPAdress_Leave);
      // 
      // grpJob
      // 
      this.grpJob.Controls.Add(this.chkOfflineChk);
      this.grpJob.Controls.Add(this.chkJobChk);
      this.grpJob.Controls.Add(this.lblJobChkCnt);
      this.grpJob.Controls.Add(this.numJobChkCnt);
      this.grpJob.Location = new System.Drawing.Point(510, 380);
      this.grpJob.Name = "grpJob";
      this.grpJob.Size = new System.Drawing.Size(460, 102);
      this.grpJob.TabIndex = 17;
      this.grpJob.Text = "Printer job";
      // 
      // chkOfflineChk
      // 
      this.chkOfflineChk.Location = new System.Drawing.Point(10, 20);
      this.chkOfflineChk.Name = "chkOfflineChk";
      this.chkOfflineChk.Size = new System.Drawing.Size(440, 20);
      this.chkOfflineChk.TabIndex = 0;
      this.chkOfflineChk.Text = "Check offline before printing";
      // 
      // chkJobChk
      // 
      this.chkJobChk.Location = new System.Drawing.Point(10, 46);
      this.chkJobChk.Name = "chkJobChk";
      this.chkJobChk.Size = new System.Drawing.Size(440, 20);
      this.chkJobChk.TabIndex = 1;
      this.chkJobChk.Text = "Check the jobs before printing";
      this.chkJobChk.CheckedChanged += new System.EventHandler(this.chkJobChk_CheckedChanged);
      // 
      // lblJobChkCnt
      // 
      this.lblJobChkCnt.Location = new System.Drawing.Point(36, 72);
      this.lblJobChkCnt.Name = "lblJobChkCnt";
      this.lblJobChkCnt.Size = new System.Drawing.Size(200, 20);
      this.lblJobChkCnt.TabIndex = 2;
      this.lblJobChkCnt.Text = "Stop when jobs are at least";
      // 
      // numJobChkCnt
      // 
      this.numJobChkCnt.Location = new System.Drawing.Point(242, 72);
      this.numJobChkCnt.Maximum = new decimal(new int[] {999, 0, 0, 0});
      this.numJobChkCnt.Minimum = new decimal(new int[] {1, 0, 0, 0});
      this.numJobChkCnt.Name = "numJobChkCnt";
      this.numJobChkCnt.Size = new System.Drawing.Size(60, 19);
      this.numJobChkCnt.TabIndex = 3;
      this.numJobChkCnt.Value = new decimal(new int[] {1, 0, 0, 0});
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.lblPrinter_01);
      this.ultraTabPageControl2.Controls.Add(this.lblPrinter_Page);
      this.ultraTabPageControl2.Controls.Add(this.grpFormSize);
      this.ultraTabPageControl2.Controls.Add(this.grpLabelSize);
      this.ultraTabPageControl2.Controls.Add(this.grpCount);
      this.ultraTabPageControl2.Controls.Add(this.grpPrintOrientation);
      this.ultraTabPageControl2.Controls.Add(this.grpPeeling);
      this.ultraTabPageControl2.Controls.Add(this.gbSFPaperSetting);
      this.ultraTabPageControl2.Controls.Add(this.grpPreview);
      this.ultraTabPageControl2.Controls.Add(this.gbSFApSetteing);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      // 
      // lblPrinter_01
      // 
      this.lblPrinter_01.Location = new System.Drawing.Point(8, 8);
      this.lblPrinter_01.Name = "lblPrinter_01";
      this.lblPrinter_01.Size = new System.Drawing.Size(70, 20);
      this.lblPrinter_01.TabIndex = 0;
      this.lblPrinter_01.Text = "Printer";
      // 
      // lblPrinter_Page
      // 
      this.lblPrinter_Page.Location = new System.Drawing.Point(84, 8);
      this.lblPrinter_Page.Name = "lblPrinter_Page";
      this.lblPrinter_Page.Size = new System.Drawing.Size(500, 20);
      this.lblPrinter_Page.TabIndex = 1;
      this.lblPrinter_Page.Text = "";
      // 
      // grpFormSize
      // 
      this.grpFormSize.Controls.Add(this.lblPaper);
      this.grpFormSize.Controls.Add(this.cmbPaperName);
      this.grpFormSize.Controls.Add(this.lblPaperNum);
      this.grpFormSize.Controls.Add(this.txtPaperNum);
      this.grpFormSize.Controls.Add(this.cmbPaperNo);
      this.grpFormSize.Controls.Add(this.cmbPaperSize);
      this.grpFormSize.Controls.Add(this.lblWidth_1);
      this.grpFormSize.Controls.Add(this.txtLblWidth);
      this.grpFormSize.Controls.Add(this.lblUnit_01);
      this.grpFormSize.Controls.Add(this.lblLength_1);
      this.grpFormSize.Controls.Add(this.txtLblHeight);
      this.grpFormSize.Controls.Add(this.lblUnit_02);
      this.grpFormSize.Controls.Add(this.lblPrintWidth);
      this.grpFormSize.Controls.Add(this.lblWidth_2);
      this.grpFormSize.Controls.Add(this.txtPrintWidth);
      this.grpFormSize.Controls.Add(this.lblUnit_03);
      this.grpFormSize.Controls.Add(this.lblLength_2);
      this.grpFormSize.Controls.Add(this.txtPrintHeight);
      this.grpFormSize.Controls.Add(this.lblUnit_04);
      this.grpFormSize.Controls.Add(this.btnlblSize);
      this.grpFormSize.Controls.Add(this.chkUserPaperSize);
      this.grpFormSize.Controls.Add(this.gbUserPaperSize);
      this.grpFormSize.Location = new System.Drawing.Point(8, 32);
      this.grpFormSize.Name = "grpFormSize";
      this.grpFormSize.Size = new System.Drawing.Size(330, 267);
      this.grpFormSize.TabIndex = 2;
      this.grpFormSize.Text = "Paper";
      // 
      // lblPaper
      // 
      this.lblPaper.Location = new System.Drawing.Point(10, 20);
      this.lblPaper.Name = "lblPaper";
      this.lblPaper.Size = new System.Drawing.Size(80, 20);
      this.lblPaper.TabIndex = 0;
      this.lblPaper.Text = "Paper";
      // 
      // cmbPaperName
      // 
      this.cmbPaperName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPaperName.Location = new System.Drawing.Point(96, 20);
      this.cmbPaperName.Name = "cmbPaperName";
      this.cmbPaperName.Size = new System.Drawing.Size(224, 20);
      this.cmbPaperName.TabIndex = 1;
      this.cmbPaperName.SelectedIndexChanged += new System.EventHandler(this.cmbPaperName_SelectedIndexChanged);
      // 
      // lblPaperNum
      // 
      this.lblPaperNum.Location = new System.Drawing.Point(10, 46);
      this.lblPaperNum.Name = "lblPaperNum";
      this.lblPaperNum.Size = new System.Drawing.Size(80, 20);
      this.lblPaperNum.TabIndex = 2;
      this.lblPaperNum.Text = "Paper No.";
      // 
      // txtPaperNum
      // 
      this.txtPaperNum.Location = new System.Drawing.Point(96, 46);
      this.txtPaperNum.Name = "txtPaperNum";
      this.txtPaperNum.ReadOnly = true;
      this.txtPaperNum.Size = new System.Drawing.Size(60, 19);
      this.txtPaperNum.TabIndex = 3;
      // 
      // cmbPaperNo
      // 
      this.cmbPaperNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPaperNo.Location = new System.Drawing.Point(162, 46);
      this.cmbPaperNo.Name = "cmbPaperNo";
      this.cmbPaperNo.Size = new System.Drawing.Size(60, 20);
      this.cmbPaperNo.TabIndex = 4;
      this.cmbPaperNo.Visible = false;
      // 
      // cmbPaperSize
      // 
      this.cmbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPaperSize.Location = new System.Drawing.Point(228, 46);
      this.cmbPaperSize.Name = "cmbPaperSize";
      this.cmbPaperSize.Size = new System.Drawing.Size(60, 20);
      this.cmbPaperSize.TabIndex = 5;
      this.cmbPaperSize.Visible = false;
      // 
      // lblWidth_1
      // 
      this.lblWidth_1.Location = new System.Drawing.Point(10, 72);
      this.lblWidth_1.Name = "lblWidth_1";
      this.lblWidth_1.Size = new System.Drawing.Size(44, 20);
      this.lblWidth_1.TabIndex = 6;
      this.lblWidth_1.Text = "Width";
      // 
      // txtLblWidth
      // 
      this.txtLblWidth.Location = new System.Drawing.Point(60, 72);
      this.txtLblWidth.Name = "txtLblWidth";
      this.txtLblWidth.ReadOnly = true;
      this.txtLblWidth.Size = new System.Drawing.Size(56, 19);
      this.txtLblWidth.TabIndex = 7;
      // 
      // lblUnit_01
      // 
      this.lblUnit_01.Location = new System.Drawing.Point(122, 72);
      this.lblUnit_01.Name = "lblUnit_01";
      this.lblUnit_01.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_01.TabIndex = 8;
      this.lblUnit_01.Text = "(mm)";
      // 
      // lblLength_1
      // 
      this.lblLength_1.Location = new System.Drawing.Point(172, 72);
      this.lblLength_1.Name = "lblLength_1";
      this.lblLength_1.Size = new System.Drawing.Size(44, 20);
      this.lblLength_1.TabIndex = 9;
      this.lblLength_1.Text = "Length";
      // 
      // txtLblHeight
      // 
      this.txtLblHeight.Location = new System.Drawing.Point(222, 72);
      this.txtLblHeight.Name = "txtLblHeight";
      this.txtLblHeight.ReadOnly = true;
      this.txtLblHeight.Size = new System.Drawing.Size(56, 19);
      this.txtLblHeight.TabIndex = 10;
      // 
      // lblUnit_02
      // 
      this.lblUnit_02.Location = new System.Drawing.Point(284, 72);
      this.lblUnit_02.Name = "lblUnit_02";
      this.lblUnit_02.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_02.TabIndex = 11;
      this.lblUnit_02.Text = "(mm)";
      // 
      // lblPrintWidth
      // 
      this.lblPrintWidth.Location = new System.Drawing.Point(10, 98);
      this.lblPrintWidth.Name = "lblPrintWidth";
      this.lblPrintWidth.Size = new System.Drawing.Size(300, 20);
      this.lblPrintWidth.TabIndex = 12;
      this.lblPrintWidth.Text = "Printable area";
      // 
      // lblWidth_2
      // 
      this.lblWidth_2.Location = new System.Drawing.Point(10, 124);
      this.lblWidth_2.Name = "lblWidth_2";
      this.lblWidth_2.Size = new System.Drawing.Size(44, 20);
      this.lblWidth_2.TabIndex = 13;
      this.lblWidth_2.Text = "Width";
      // 
      // txtPrintWidth
      // 
      this.txtPrintWidth.Location = new System.Drawing.Point(60, 124);
      this.txtPrintWidth.Name = "txtPrintWidth";
      this.txtPrintWidth.ReadOnly = true;
      this.txtPrintWidth.Size = new System.Drawing.Size(56, 19);
      this.txtPrintWidth.TabIndex = 14;
      // 
      // lblUnit_03
      // 
      this.lblUnit_03.Location = new System.Drawing.Point(122, 124);
      this.lblUnit_03.Name = "lblUnit_03";
      this.lblUnit_03.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_03.TabIndex = 15;
      this.lblUnit_03.Text = "(mm)";
      // 
      // lblLength_2
      // 
      this.lblLength_2.Location = new System.Drawing.Point(172, 124);
      this.lblLength_2.Name = "lblLength_2";
      this.lblLength_2.Size = new System.Drawing.Size(44, 20);
      this.lblLength_2.TabIndex = 16;
      this.lblLength_2.Text = "Length";
      // 
      // txtPrintHeight
      // 
      this.txtPrintHeight.Location = new System.Drawing.Point(222, 124);
      this.txtPrintHeight.Name = "txtPrintHeight";
      this.txtPrintHeight.ReadOnly = true;
      this.txtPrintHeight.Size = new System.Drawing.Size(56, 19);
      this.txtPrintHeight.TabIndex = 17;
      // 
      // lblUnit_04
      // 
      this.lblUnit_04.Location = new System.Drawing.Point(284, 124);
      this.lblUnit_04.Name = "lblUnit_04";
      this.lblUnit_04.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_04.TabIndex = 18;
      this.lblUnit_04.Text = "(mm)";
      // 
      // btnlblSize
      // 
      this.btnlblSize.Location = new System.Drawing.Point(10, 150);
      this.btnlblSize.Name = "btnlblSize";
      this.btnlblSize.Size = new System.Drawing.Size(200, 25);
      this.btnlblSize.TabIndex = 19;
      this.btnlblSize.Text = "Use as label size";
      this.btnlblSize.Click += new System.EventHandler(this.btnlblSize_Click);
      // 
      // chkUserPaperSize
      // 
      this.chkUserPaperSize.Location = new System.Drawing.Point(10, 181);
      this.chkUserPaperSize.Name = "chkUserPaperSize";
      this.chkUserPaperSize.Size = new System.Drawing.Size(300, 20);
      this.chkUserPaperSize.TabIndex = 20;
      this.chkUserPaperSize.Text = "User paper size";
      this.chkUserPaperSize.CheckedChanged += new System.EventHandler(this.chkUserPaperSize_CheckedChanged);
      // 
      // gbUserPaperSize
      // 
      this.gbUserPaperSize.Controls.Add(this.lblWidth_4);
      this.gbUserPaperSize.Controls.Add(this.numPaperWidth);
      this.gbUserPaperSize.Controls.Add(this.lblUnit_08);
      this.gbUserPaperSize.Controls.Add(this.lblLength_4);
      this.gbUserPaperSize.Controls.Add(this.numPaperHeight);
      this.gbUserPaperSize.Controls.Add(this.lblUnit_09);
      this.gbUserPaperSize.Location = new System.Drawing.Point(10, 207);
      this.gbUserPaperSize.Name = "gbUserPaperSize";
      this.gbUserPaperSize.Size = new System.Drawing.Size(314, 50);
      this.gbUserPaperSize.TabIndex = 21;
      this.gbUserPaperSize.Text = "";
      this.gbUserPaperSize.Visible = false;
      // 
      // lblWidth_4
      // 
      this.lblWidth_4.Location = new System.Drawing.Point(10, 20);
      this.lblWidth_4.Name = "lblWidth_4";
      this.lblWidth_4.Size = new System.Drawing.Size(40, 20);
      this.lblWidth_4.TabIndex = 0;
      this.lblWidth_4.Text = "Width";
      // 
      // numPaperWidth
      // 
      this.numPaperWidth.DecimalPlaces = 2;
      this.numPaperWidth.Location = new System.Drawing.Point(56, 20);
      this.numPaperWidth.Maximum = new decimal(new int[] {999, 0, 0, 0});
      this.numPaperWidth.Minimum = new decimal(new int[] {1, 0, 0, 65536});
      this.numPaperWidth.Name = "numPaperWidth";
      this.numPaperWidth.Size = new System.Drawing.Size(60, 19);
      this.numPaperWidth.TabIndex = 1;
      this.numPaperWidth.Value = new decimal(new int[] {1, 0, 0, 65536});
      this.numPaperWidth.ValueChanged += new System.EventHandler(this.numPaperWidth_ValueChanged);
      this.numPaperWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPaperWidth_KeyUp);
      this.numPaperWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPaperWidth_MouseUp);
      // 
      // lblUnit_08
      // 
      this.lblUnit_08.Location = new System.Drawing.Point(122, 20);
      this.lblUnit_08.Name = "lblUnit_08";
      this.lblUnit_08.Size = new System.Drawing.Size(36, 20);
      this.lblUnit_08.TabIndex = 2;
      this.lblUnit_08.Text = "(mm)";
      // 
      // lblLength_4
      // 
      this.lblLength_4.Location = new System.Drawing.Point(164, 20);
      this.lblLength_4.Name = "lblLength_4";
      this.lblLength_4.Size = new System.Drawing.Size(40, 20);
      this.lblLength_4.TabIndex = 3;
      this.lblLength_4.Text = "Length";
      // 
      // numPaperHeight
      // 
      this.numPaperHeight.DecimalPlaces = 2;
      this.numPaperHeight.Location = new System.Drawing.Point(210, 20);
      this.numPaperHeight.Maximum = new decimal(new int[] {999, 0, 0, 0});
      this.numPaperHeight.Minimum = new decimal(new int[] {1, 0, 0, 65536});
      this.numPaperHeight.Name = "numPaperHeight";
      this.numPaperHeight.Size = new System.Drawing.Size(60, 19);
      this.numPaperHeight.TabIndex = 4;
      this.numPaperHeight.Value = new decimal(new int[] {1, 0, 0, 65536});
      this.numPaperHeight.ValueChanged += new System.EventHandler(this.numPaperHeight_ValueChanged);
      this.numPaperHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPaperHeight_KeyUp);
      this.numPaperHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPaperHeight_MouseUp);
      // 
      // lblUnit_09
      // 
      this.lblUnit_09.Location = new System.Drawing.Point(276, 20);
      this.lblUnit_09.Name = "lblUnit_09";
      this.lblUnit_09.Size = new System.Drawing.Size(36, 20);
      this.lblUnit_09.TabIndex = 5;
      this.lblUnit_09.Text = "(mm)";
      // 
      // grpLabelSize
      // 
      this.grpLabelSize.Controls.Add(this.lblLSizeType);
      this.grpLabelSize.Controls.Add(this.optLSizeType_1);
      this.grpLabelSize.Controls.Add(this.optLSizeType_2);
      this.grpLabelSize.Controls.Add(this.lblWidth_3);
      this.grpLabelSize.Controls.Add(this.numLblWidth);
      this.grpLabelSize.Controls.Add(this.lblUnit_05);
      this.grpLabelSize.Controls.Add(this.lblLength_3);
      this.grpLabelSize.Controls.Add(this.label13);
      this.grpLabelSize.Controls.Add(this.numLblHeight);
      this.grpLabelSize.Controls.Add(this.lblUnit_06);
      this.grpLabelSize.Controls.Add(this.lblPitch);
      this.grpLabelSize.Controls.Add(this.lblcolon_Pitch);
      this.grpLabelSize.Controls.Add(this.nudLabelPitch);
      this.grpLabelSize.Controls.Add(this.lblUnit_07);
      this.grpLabelSize.Controls.Add(this.lblErrPitchMsg);
      this.grpLabelSize.Controls.Add(this.chkSRLogoSize);
      this.grpLabelSize.Controls.Add(this.picLabelSize);
      this.grpLabelSize.Location = new System.Drawing.Point(8, 305);
      this.grpLabelSize.Name = "grpLabelSize";
      this.grpLabelSize.Size = new System.Drawing.Size(330, 190);
      this.grpLabelSize.TabIndex = 3;
      this.grpLabelSize.Text = "Label size";
      // 
      // lblLSizeType
      // 
      this.lblLSizeType.Location = new System.Drawing.Point(10, 20);
      this.lblLSizeType.Name = "lblLSizeType";
      this.lblLSizeType.Size = new System.Drawing.Size(80, 20);
      this.lblLSizeType.TabIndex = 0;
      this.lblLSizeType.Text = "Size type";
      // 
      // optLSizeType_1
      // 
      this.optLSizeType_1.Location = new System.Drawing.Point(96, 20);
      this.optLSizeType_1.Name = "optLSizeType_1";
      this.optLSizeType_1.Size = new System.Drawing.Size(100, 20);
      this.optLSizeType_1.TabIndex = 1;
      this.optLSizeType_1.Text = "Rectangle";
      this.optLSizeType_1.CheckedChanged += new System.EventHandler(this.optLSizeType_1_CheckedChanged);
      // 
      // optLSizeType_2
      // 
      this.optLSizeType_2.Location = new System.Drawing.Point(202, 20);
      this.optLSizeType_2.Name = "optLSizeType_2";
      this.optLSizeType_2.Size = new System.Drawing.Size(100, 20);
      this.optLSizeType_2.TabIndex = 2;
      this.optLSizeType_2.Text = "Square";
      this.optLSizeType_2.CheckedChanged += new System.EventHandler(this.optLSizeType_2_CheckedChanged);
      // 
      // lblWidth_3
      // 
      this.lblWidth_3.Location = new System.Drawing.Point(10, 46);
      this.lblWidth_3.Name = "lblWidth_3";
      this.lblWidth_3.Size = new System.Drawing.Size(72, 20);
      this.lblWidth_3.TabIndex = 3;
      this.lblWidth_3.Text = "Width";
      // 
      // numLblWidth
      // 
      this.numLblWidth.DecimalPlaces = 3;
      this.numLblWidth.Location = new System.Drawing.Point(104, 46);
      this.numLblWidth.Maximum = new decimal(new int[] {999, 0, 0, 0});
      this.numLblWidth.Minimum = new decimal(new int[] {1, 0, 0, 65536});
      this.numLblWidth.Name = "numLblWidth";
      this.numLblWidth.Size = new System.Drawing.Size(70, 19);
      this.numLblWidth.TabIndex = 4;
      this.numLblWidth.Value = new decimal(new int[] {1, 0, 0, 65536});
      this.numLblWidth.ValueChanged += new System.EventHandler(this.numLblWidth_ValueChanged);
      this.numLblWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLblWidth_KeyUp);
      this.numLblWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numLblWidth_MouseUp);
      this.numLblWidth.Leave += new System.EventHandler(this.numLblWidth_Leave);
      // 
      // lblUnit_05
      // 
      this.lblUnit_05.Location = new System.Drawing.Point(180, 46);
      this.lblUnit_05.Name = "lblUnit_05";
      this.lblUnit_05.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_05.TabIndex = 5;
      this.lblUnit_05.Text = "(mm)";
      // 
      // lblLength_3
      // 
      this.lblLength_3.Location = new System.Drawing.Point(10, 72);
      this.lblLength_3.Name = "lblLength_3";
      this.lblLength_3.Size = new System.Drawing.Size(72, 20);
      this.lblLength_3.TabIndex = 6;
      this.lblLength_3.Text = "Length";
      // 
      // label13
      // 
      this.label13.Location = new System.Drawing.Point(88, 72);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(10, 20);
      this.label13.TabIndex = 7;
      this.label13.Text = ":";
      // 
      // numLblHeight
      // 
      this.numLblHeight.DecimalPlaces = 3;
      this.numLblHeight.Location = new System.Drawing.Point(104, 72);
      this.numLblHeight.Maximum = new decimal(new int[] {999, 0, 0, 0});
      this.numLblHeight.Minimum = new decimal(new int[] {1, 0, 0, 65536});
      this.numLblHeight.Name = "numLblHeight";
      this.numLblHeight.Size = new System.Drawing.Size(70, 19);
      this.numLblHeight.TabIndex = 8;
      this.numLblHeight.Value = new decimal(new int[] {1, 0, 0, 65536});
      this.numLblHeight.ValueChanged += new System.EventHandler(this.numLblHeight_ValueChanged);
      this.numLblHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLblHeight_KeyUp);
      this.numLblHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numLblHeight_MouseUp);
      this.numLblHeight.Leave += new System.EventHandler(this.numLblHeight_Leave);
      // 
      // lblUnit_06
      // 
      this.lblUnit_06.Location = new System.Drawing.Point(180, 72);
      this.lblUnit_06.Name = "lblUnit_06";
      this.lblUnit_06.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_06.TabIndex = 9;
      this.lblUnit_06.Text = "(mm)";
      // 
      // lblPitch
      // 
      this.lblPitch.Location = new System.Drawing.Point(10, 98);
      this.lblPitch.Name = "lblPitch";
      this.lblPitch.Size = new System.Drawing.Size(72, 20);
      this.lblPitch.TabIndex = 10;
      this.lblPitch.Text = "Pitch";
      // 
      // lblcolon_Pitch
      // 
      this.lblcolon_Pitch.Location = new System.Drawing.Point(88, 98);
      this.lblcolon_Pitch.Name = "lblcolon_Pitch";
      this.lblcolon_Pitch.Size = new System.Drawing.Size(10, 20);
      this.lblcolon_Pitch.TabIndex = 11;
      this.lblcolon_Pitch.Text = ":";
      // 
      // nudLabelPitch
      // 
      this.nudLabelPitch.DecimalPlaces = 3;
      this.nudLabelPitch.Location = new System.Drawing.Point(104, 98);
      this.nudLabelPitch.Maximum = new decimal(new int[] {999, 0, 0, 0});
      this.nudLabelPitch.Minimum = new decimal(new int[] {1, 0, 0, 65536});
      this.nudLabelPitch.Name = "nudLabelPitch";
      this.nudLabelPitch.Size = new System.Drawing.Size(70, 19);
      this.nudLabelPitch.TabIndex = 12;
      this.nudLabelPitch.Value = new decimal(new int[] {1, 0, 0, 65536});
      this.nudLabelPitch.ValueChanged += new System.EventHandler(this.nudLabelPitch_ValueChanged);
      this.nudLabelPitch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudLabelPitch_KeyUp);
      this.nudLabelPitch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nudLabelPitch_MouseUp);
      this.nudLabelPitch.Leave += new System.EventHandler(this.nudLabelPitch_Leave);
      // 
      // lblUnit_07
      // 
      this.lblUnit_07.Location = new System.Drawing.Point(180, 98);
      this.lblUnit_07.Name = "lblUnit_07";
      this.lblUnit_07.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_07.TabIndex = 13;
      this.lblUnit_07.Text = "(mm)";
      // 
      // lblErrPitchMsg
      // 
      this.lblErrPitchMsg.ForeColor = System.Drawing.Color.Red;
      this.lblErrPitchMsg.Location = new System.Drawing.Point(10, 124);
      this.lblErrPitchMsg.Name = "lblErrPitchMsg";
      this.lblErrPitchMsg.Size = new System.Drawing.Size(306, 30);
      this.lblErrPitchMsg.TabIndex = 14;
      this.lblErrPitchMsg.Text = "";
      this.lblErrPitchMsg.Visible = false;
      // 
      // chkSRLogoSize
      // 
      this.chkSRLogoSize.Location = new System.Drawing.Point(10, 160);
      this.chkSRLogoSize.Name = "chkSRLogoSize";
      this.chkSRLogoSize.Size = new System.Drawing.Size(306, 20);
      this.chkSRLogoSize.TabIndex = 15;
      this.chkSRLogoSize.Text = "Enlarge the logo to the label size";
      this.chkSRLogoSize.Visible = false;
      this.chkSRLogoSize.CheckedChanged += new System.EventHandler(this.chkSRLogoSize_CheckedChanged);
      // 
      // picLabelSize
      // 
      this.picLabelSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picLabelSize.Location = new System.Drawing.Point(228, 44);
      this.picLabelSize.Name = "picLabelSize";
      this.picLabelSize.Size = new System.Drawing.Size(96, 72);
      this.picLabelSize.TabIndex = 16;
      // 
      // grpCount
      // 
      this.grpCount.Controls.Add(this.lblCount_1);
      this.grpCount.Controls.Add(this.label18);
      this.grpCount.Controls.Add(this.numLblCntLength);
      this.grpCount.Controls.Add(this.lblCount_2);
      this.grpCount.Controls.Add(this.numLblCntSide);
      this.grpCount.Location = new System.Drawing.Point(346, 32);
      this.grpCount.Name = "grpCount";
      this.grpCount.Size = new System.Drawing.Size(300, 76);
      this.grpCount.TabIndex = 4;
      this.grpCount.Text = "Number of labels";
      // 
      // lblCount_1
      // 
      this.lblCount_1.Location = new System.Drawing.Point(10, 20);
      this.lblCount_1.Name = "lblCount_1";
      this.lblCount_1.Size = new System.Drawing.Size(110, 20);
      this.lblCount_1.TabIndex = 0;
      this.lblCount_1.Text = "Vertical";
      // 
      // label18
      // 
      this.label18.Location = new System.Drawing.Point(126, 20);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(10, 20);
      this.label18.TabIndex = 1;
      this.label18.Text = ":";
      // 
      // numLblCntLength
      // 
      this.numLblCntLength.Location = new System.Drawing.Point(142, 20);
      this.numLblCntLength.Maximum = new decimal(new int[] {99, 0, 0, 0});
      this.numLblCntLength.Minimum = new decimal(new int[] {1, 0, 0, 0});
      this.numLblCntLength.Name = "numLblCntLength";
      this.numLblCntLength.Size = new System.Drawing.Size(60, 19);
      this.numLblCntLength.TabIndex = 2;
      this.numLblCntLength.Value = new decimal(new int[] {1, 0, 0, 0});
      this.numLblCntLength.ValueChanged += new System.EventHandler(this.numLblCntLength_ValueChanged);
      this.numLblCntLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLblCntLength_KeyUp);
      this.numLblCntLength.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numLblCntLength_MouseUp);
      // 
      // lblCount_2
      // 
      this.lblCount_2.Location = new System.Drawing.Point(10, 46);
      this.lblCount_2.Name = "lblCount_2";
      this.lblCount_2.Size = new System.Drawing.Size(110, 20);
      this.lblCount_2.TabIndex = 3;
      this.lblCount_2.Text = "Horizontal";
      // 
      // numLblCntSide
      // 
      this.numLblCntSide.Location = new System.Drawing.Point(142, 46);
      this.numLblCntSide.Maximum = new decimal(new int[] {99, 0, 0, 0});
      this.numLblCntSide.Minimum = new decimal(new int[] {1, 0, 0, 0});
      this.numLblCntSide.Name = "numLblCntSide";
      this.numLblCntSide.Size = new System.Drawing.Size(60, 19);
      this.numLblCntSide.TabIndex = 4;
      this.numLblCntSide.Value = new decimal(new int[] {1, 0, 0, 0});
      this.numLblCntSide.ValueChanged += new System.EventHandler(this.numLblCntSide_ValueChanged);
      this.numLblCntSide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLblCntSide_KeyUp);
      this.numLblCntSide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numLblCntSide_MouseUp);
      // 
      // grpPrintOrientation
      // 
      this.grpPrintOrientation.Controls.Add(this.optPrintOrientation0);
      this.grpPrintOrientation.Controls.Add(this.optPrintOrientation1);
      this.grpPrintOrientation.Controls.Add(this.chk180);
      this.grpPrintOrientation.Controls.Add(this.lblOrientation);
      this.grpPrintOrientation.Location = new System.Drawing.Point(346, 114);
      this.grpPrintOrientation.Name = "grpPrintOrientation";
      this.grpPrintOrientation.Size = new System.Drawing.Size(300, 102);
      this.grpPrintOrientation.TabIndex = 5;
      this.grpPrintOrientation.Text = "Orientation";
      // 
      // optPrintOrientation0
      // 
      this.optPrintOrientation0.Location = new System.Drawing.Point(10, 20);
      this.optPrintOrientation0.Name = "optPrintOrientation0";
      this.optPrintOrientation0.Size = new System.Drawing.Size(150, 20);
      this.optPrintOrientation0.TabIndex = 0;
      this.optPrintOrientation0.Text = "Portrait";
      this.optPrintOrientation0.CheckedChanged += new System.EventHandler(this.optPrintOrientation0_CheckedChanged);
      // 
      // optPrintOrientation1
      // 
      this.optPrintOrientation1.Location = new System.Drawing.Point(10, 46);
      this.optPrintOrientation1.Name = "optPrintOrientation1";
      this.optPrintOrientation1.Size = new System.Drawing.Size(150, 20);
      this.optPrintOrientation1.TabIndex = 1;
      this.optPrintOrientation1.Text = "Landscape";
      this.optPrintOrientation1.CheckedChanged += new System.EventHandler(this.optPrintOrientation1_CheckedChanged);
      // 
      // chk180
      // 
      this.chk180.Location = new System.Drawing.Point(10, 72);
      this.chk180.Name = "chk180";
      this.chk180.Size = new System.Drawing.Size(200, 20);
      this.chk180.TabIndex = 2;
      this.chk180.Text = "Rotate 180 degrees";
      // 
      // lblOrientation
      // 
      this.lblOrientation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblOrientation.Location = new System.Drawing.Point(230, 18);
      this.lblOrientation.Name = "lblOrientation";
      this.lblOrientation.Size = new System.Drawing.Size(28, 40);
      this.lblOrientation.TabIndex = 3;
      this.lblOrientation.Text = "";
      // 
      // grpPeeling
      // 
      this.grpPeeling.Controls.Add(this.lblPosiSpaceTop);
      this.grpPeeling.Controls.Add(this.lblcolon_T);
      this.grpPeeling.Controls.Add(this.numPosiTop);
      this.grpPeeling.Controls.Add(this.lblUnit_10);
      this.grpPeeling.Controls.Add(this.lblPosiSpaceLeft);
      this.grpPeeling.Controls.Add(this.lblcolon_L);
      this.grpPeeling.Controls.Add(this.numPosiLeft);
      this.grpPeeling.Controls.Add(this.lblUnit_11);
      this.grpPeeling.Controls.Add(this.lblPosiSpaceTB);
      this.grpPeeling.Controls.Add(this.lblcolon_TB);
      this.grpPeeling.Controls.Add(this.numPosiSpaceTB);
      this.grpPeeling.Controls.Add(this.lblUnit_12);
      this.grpPeeling.Controls.Add(this.lblPosiSpaceLR);
      this.grpPeeling.Controls.Add(this.lblcolon_LR);
      this.grpPeeling.Controls.Add(this.numPosiSpaceLR);
      this.grpPeeling.Controls.Add(this.lblUnit_13);
      this.grpPeeling.Controls.Add(this.optLRPrint_01);
      this.grpPeeling.Controls.Add(this.optLRPrint_02);
      this.grpPeeling.Controls.Add(this.chkLabelSpace);
      this.grpPeeling.Controls.Add(this.btnLabelSpace);
      this.grpPeeling.Location = new System.Drawing.Point(346, 222);
      this.grpPeeling.Name = "grpPeeling";
      this.grpPeeling.Size = new System.Drawing.Size(300, 185);
      this.grpPeeling.TabIndex = 6;
      this.grpPeeling.Text = "Layout";
      // 
      // lblPosiSpaceTop
      // 
      this.lblPosiSpaceTop.Location = new System.Drawing.Point(10, 20);
      this.lblPosiSpaceTop.Name = "lblPosiSpaceTop";
      this.lblPosiSpaceTop.Size = new System.Drawing.Size(110, 20);
      this.lblPosiSpaceTop.TabIndex = 0;
      this.lblPosiSpaceTop.Text = "Top margin";
      // 
      // lblcolon_T
      // 
      this.lblcolon_T.Location = new System.Drawing.Point(126, 20);
      this.lblcolon_T.Name = "lblcolon_T";
      this.lblcolon_T.Size = new System.Drawing.Size(10, 20);
      this.lblcolon_T.TabIndex = 1;
      this.lblcolon_T.Text = ":";
      // 
      // numPosiTop
      // 
      this.numPosiTop.DecimalPlaces = 2;
      this.numPosiTop.Location = new System.Drawing.Point(142, 20);
      this.numPosiTop.Maximum = new decimal(new int[] {500, 0, 0, 0});
      this.numPosiTop.Minimum = new decimal(new int[] {500, 0, 0, -2147483648});
      this.numPosiTop.Name = "numPosiTop";
      this.numPosiTop.Size = new System.Drawing.Size(70, 19);
      this.numPosiTop.TabIndex = 2;
      this.numPosiTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPosiTop_KeyUp);
      this.numPosiTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPosiTop_MouseUp);
      // 
      // lblUnit_10
      // 
      this.lblUnit_10.Location = new System.Drawing.Point(218, 20);
      this.lblUnit_10.Name = "lblUnit_10";
      this.lblUnit_10.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_10.TabIndex = 3;
      this.lblUnit_10.Text = "(mm)";
      // 
      // lblPosiSpaceLeft
      // 
      this.lblPosiSpaceLeft.Location = new System.Drawing.Point(10, 46);
      this.lblPosiSpaceLeft.Name = "lblPosiSpaceLeft";
      this.lblPosiSpaceLeft.Size = new System.Drawing.Size(110, 20);
      this.lblPosiSpaceLeft.TabIndex = 4;
      this.lblPosiSpaceLeft.Text = "Left margin";
      // 
      // lblcolon_L
      // 
      this.lblcolon_L.Location = new System.Drawing.Point(126, 46);
      this.lblcolon_L.Name = "lblcolon_L";
      this.lblcolon_L.Size = new System.Drawing.Size(10, 20);
      this.lblcolon_L.TabIndex = 5;
      this.lblcolon_L.Text = ":";
      // 
      // numPosiLeft
      // 
      this.numPosiLeft.DecimalPlaces = 2;
      this.numPosiLeft.Location = new System.Drawing.Point(142, 46);
      this.numPosiLeft.Maximum = new decimal(new int[] {500, 0, 0, 0});
      this.numPosiLeft.Minimum = new decimal(new int[] {500, 0, 0, -2147483648});
      this.numPosiLeft.Name = "numPosiLeft";
      this.numPosiLeft.Size = new System.Drawing.Size(70, 19);
      this.numPosiLeft.TabIndex = 6;
      this.numPosiLeft.ValueChanged += new System.EventHandler(this.numPosiLeft_ValueChanged);
      this.numPosiLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPosiLeft_KeyUp);
      this.numPosiLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPosiLeft_MouseUp);
      // 
      // lblUnit_11
      // 
      this.lblUnit_11.Location = new System.Drawing.Point(218, 46);
      this.lblUnit_11.Name = "lblUnit_11";
      this.lblUnit_11.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_11.TabIndex = 7;
      this.lblUnit_11.Text = "(mm)";
      // 
      // lblPosiSpaceTB
      // 
      this.lblPosiSpaceTB.Location = new System.Drawing.Point(10, 72);
      this.lblPosiSpaceTB.Name = "lblPosiSpaceTB";
      this.lblPosiSpaceTB.Size = new System.Drawing.Size(110, 20);
      this.lblPosiSpaceTB.TabIndex = 8;
      this.lblPosiSpaceTB.Text = "Vertical gap";
      // 
      // lblcolon_TB
      // 
      this.lblcolon_TB.Location = new System.Drawing.Point(126, 72);
      this.lblcolon_TB.Name = "lblcolon_TB";
      this.lblcolon_TB.Size = new System.Drawing.Size(10, 20);
      this.lblcolon_TB.TabIndex = 9;
      this.lblcolon_TB.Text = ":";
      // 
      // numPosiSpaceTB
      // 
      this.numPosiSpaceTB.DecimalPlaces = 2;
      this.numPosiSpaceTB.Location = new System.Drawing.Point(142, 72);
      this.numPosiSpaceTB.Maximum = new decimal(new int[] {500, 0, 0, 0});
      this.numPosiSpaceTB.Name = "numPosiSpaceTB";
      this.numPosiSpaceTB.Size = new System.Drawing.Size(70, 19);
      this.numPosiSpaceTB.TabIndex = 10;
      this.numPosiSpaceTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPosiSpaceTB_KeyUp);
      this.numPosiSpaceTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPosiSpaceTB_MouseUp);
      // 
      // lblUnit_12
      // 
      this.lblUnit_12.Location = new System.Drawing.Point(218, 72);
      this.lblUnit_12.Name = "lblUnit_12";
      this.lblUnit_12.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_12.TabIndex = 11;
      this.lblUnit_12.Text = "(mm)";
      // 
      // lblPosiSpaceLR
      // 
      this.lblPosiSpaceLR.Location = new System.Drawing.Point(10, 98);
      this.lblPosiSpaceLR.Name = "lblPosiSpaceLR";
      this.lblPosiSpaceLR.Size = new System.Drawing.Size(110, 20);
      this.lblPosiSpaceLR.TabIndex = 12;
      this.lblPosiSpaceLR.Text = "Horizontal gap";
      // 
      // lblcolon_LR
      // 
      this.lblcolon_LR.Location = new System.Drawing.Point(126, 98);
      this.lblcolon_LR.Name = "lblcolon_LR";
      this.lblcolon_LR.Size = new System.Drawing.Size(10, 20);
      this.lblcolon_LR.TabIndex = 13;
      this.lblcolon_LR.Text = ":";
      // 
      // numPosiSpaceLR
      // 
      this.numPosiSpaceLR.DecimalPlaces = 2;
      this.numPosiSpaceLR.Location = new System.Drawing.Point(142, 98);
      this.numPosiSpaceLR.Maximum = new decimal(new int[] {500, 0, 0, 0});
      this.numPosiSpaceLR.Name = "numPosiSpaceLR";
      this.numPosiSpaceLR.Size = new System.Drawing.Size(70, 19);
      this.numPosiSpaceLR.TabIndex = 14;
      this.numPosiSpaceLR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPosiSpaceLR_KeyUp);
      this.numPosiSpaceLR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPosiSpaceLR_MouseUp);
      // 
      // lblUnit_13
      // 
      this.lblUnit_13.Location = new System.Drawing.Point(218, 98);
      this.lblUnit_13.Name = "lblUnit_13";
      this.lblUnit_13.Size = new System.Drawing.Size(44, 20);
      this.lblUnit_13.TabIndex = 15;
      this.lblUnit_13.Text = "(mm)";
      // 
      // optLRPrint_01
      // 
      this.optLRPrint_01.Location = new System.Drawing.Point(10, 124);
      this.optLRPrint_01.Name = "optLRPrint_01";
      this.optLRPrint_01.Size = new System.Drawing.Size(130, 20);
      this.optLRPrint_01.TabIndex = 16;
      this.optLRPrint_01.Text = "From the left";
      // 
      // optLRPrint_02
      // 
      this.optLRPrint_02.Location = new System.Drawing.Point(146, 124);
      this.optLRPrint_02.Name = "optLRPrint_02";
      this.optLRPrint_02.Size = new System.Drawing.Size(130, 20);
      this.optLRPrint_02.TabIndex = 17;
      this.optLRPrint_02.Text = "From the right";
      // 
      // chkLabelSpace
      // 
      this.chkLabelSpace.Location = new System.Drawing.Point(10, 150);
      this.chkLabelSpace.Name = "chkLabelSpace";
      this.chkLabelSpace.Size = new System.Drawing.Size(150, 20);
      this.chkLabelSpace.TabIndex = 18;
      this.chkLabelSpace.Text = "Each gap";
      this.chkLabelSpace.CheckedChanged += new System.EventHandler(this.chkLabelSpace_CheckedChanged);
      // 
      // btnLabelSpace
      // 
      this.btnLabelSpace.Location = new System.Drawing.Point(166, 150);
      this.btnLabelSpace.Name = "btnLabelSpace";
      this.btnLabelSpace.Size = new System.Drawing.Size(110, 25);
      this.btnLabelSpace.TabIndex = 19;
      this.btnLabelSpace.Text = "Gaps...";
      this.btnLabelSpace.Visible = false;
      this.btnLabelSpace.Click += new System.EventHandler(this.btnLabelSpace_Click);
      // 
      // gbSFPaperSetting
      // 
      this.gbSFPaperSetting.Controls.Add(this.lblSensorType);
      this.gbSFPaperSetting.Controls.Add(this.cmbSFSensor);
      this.gbSFPaperSetting.Controls.Add(this.lblHanso);
      this.gbSFPaperSetting.Controls.Add(this.cmbSFPHanso);
      this.gbSFPaperSetting.Controls.Add(this.lblSFHansoMsg);
      this.gbSFPaperSetting.Controls.Add(this.btnSokutei);
      this.gbSFPaperSetting.Controls.Add(this.chkSFSokuteiUpdate);
      this.gbSFPaperSetting.Location = new System.Drawing.Point(346, 413);
      this.gbSFPaperSetting.Name = "gbSFPaperSetting";
      this.gbSFPaperSetting.Size = new System.Drawing.Size(300, 154);
      this.gbSFPaperSetting.TabIndex = 7;
      this.gbSFPaperSetting.Text = "Paper (SF)";
      this.gbSFPaperSetting.Visible = false;
      // 
      // lblSensorType
      // 
      this.lblSensorType.Location = new System.Drawing.Point(10, 20);
      this.lblSensorType.Name = "lblSensorType";
      this.lblSensorType.Size = new System.Drawing.Size(90, 20);
      this.lblSensorType.TabIndex = 0;
      this.lblSensorType.Text = "Peel sensor";
      // 
      // cmbSFSensor
      // 
      this.cmbSFSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSFSensor.Location = new System.Drawing.Point(106, 20);
      this.cmbSFSensor.Name = "cmbSFSensor";
      this.cmbSFSensor.Size = new System.Drawing.Size(180, 20);
      this.cmbSFSensor.TabIndex = 1;
      // 
      // lblHanso
      // 
      this.lblHanso.Location = new System.Drawing.Point(10, 46);
      this.lblHanso.Name = "lblHanso";
      this.lblHanso.Size = new System.Drawing.Size(90, 20);
      this.lblHanso.TabIndex = 2;
      this.lblHanso.Text = "Feed mode";
      // 
      // cmbSFPHanso
      // 
      this.cmbSFPHanso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSFPHanso.Location = new System.Drawing.Point(106, 46);
      this.cmbSFPHanso.Name = "cmbSFPHanso";
      this.cmbSFPHanso.Size = new System.Drawing.Size(180, 20);
      this.cmbSFPHanso.TabIndex = 3;
      this.cmbSFPHanso.SelectedIndexChanged += new System.EventHandler(this.cmbSFPHanso_SelectedIndexChanged);
      // 
      // lblSFHansoMsg
      // 
      this.lblSFHansoMsg.Location = new System.Drawing.Point(10, 72);
      this.lblSFHansoMsg.Name = "lblSFHansoMsg";
      this.lblSFHansoMsg.Size = new System.Drawing.Size(276, 30);
      this.lblSFHansoMsg.TabIndex = 4;
      this.lblSFHansoMsg.Text = "";
      // 
      // btnSokutei
      // 
      this.btnSokutei.Location = new System.Drawing.Point(10, 108);
      this.btnSokutei.Name = "btnSokutei";
      this.btnSokutei.Size = new System.Drawing.Size(120, 36);
      this.btnSokutei.TabIndex = 5;
      this.btnSokutei.Text = "Measure";
      this.btnSokutei.Click += new System.EventHandler(this.btnSokutei_Click);
      // 
      // chkSFSokuteiUpdate
      // 
      this.chkSFSokuteiUpdate.Location = new System.Drawing.Point(136, 108);
      this.chkSFSokuteiUpdate.Name = "chkSFSokuteiUpdate";
      this.chkSFSokuteiUpdate.Size = new System.Drawing.Size(150, 20);
      this.chkSFSokuteiUpdate.TabIndex = 6;
      this.chkSFSokuteiUpdate.Text = "Update the pitch";
      // 
      // grpPreview
      // 
      this.grpPreview.Controls.Add(this.piPreview);
      this.grpPreview.Location = new System.Drawing.Point(654, 32);
      this.grpPreview.Name = "grpPreview";
      this.grpPreview.Size = new System.Drawing.Size(320, 260);
      this.grpPreview.TabIndex = 8;
      this.grpPreview.Text = "Preview";
      // 
      // piPreview
      // 
      this.piPreview.BackColor = System.Drawing.Color.White;
      this.piPreview.Location = new System.Drawing.Point(10, 20);
      this.piPreview.Name = "piPreview";
      this.piPreview.Size = new System.Drawing.Size(300, 230);
      this.piPreview.TabIndex = 0;
      this.piPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.piPreview_Paint);
      // 
      // gbSFApSetteing
      // 
      this.gbSFApSetteing.Controls.Add(this.lblSFInk);
      this.gbSFApSetteing.Controls.Add(this.cmbSFInk);
      this.gbSFApSetteing.Controls.Add(this.gbSFSpEnagy);
      this.gbSFApSetteing.Controls.Add(this.chkSFTOff);
      this.gbSFApSetteing.Controls.Add(this.gbSFTOff);
      this.gbSFApSetteing.Controls.Add(this.lblSFPeerPosi);
      this.gbSFApSetteing.Controls.Add(this.nudSFHakuri);
      this.gbSFApSetteing.Location = new System.Drawing.Point(654, 298);
      this.gbSFApSetteing.Name = "gbSFApSetteing";
      this.gbSFApSetteing.Size = new System.Drawing.Size(320, 276);
      this.gbSFApSetteing.TabIndex = 9;
      this.gbSFApSetteing.Text = "Application control (SF)";
      this.gbSFApSetteing.Visible = false;
      // 
      // lblSFInk
      // 
      this.lblSFInk.Location = new System.Drawing.Point(10, 20);
      this.lblSFInk.Name = "lblSFInk";
      this.lblSFInk.Size = new System.Drawing.Size(90, 20);
      this.lblSFInk.TabIndex = 0;
      this.lblSFInk.Text = "Ribbon";
      // 
      // cmbSFInk
      // 
      this.cmbSFInk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSFInk.Location = new System.Drawing.Point(106, 20);
      this.cmbSFInk.Name = "cmbSFInk";
      this.cmbSFInk.Size = new System.Drawing.Size(180, 20);
      this.cmbSFInk.TabIndex = 1;
      // 
      // gbSFSpEnagy
      // 
      this.gbSFSpEnagy.Controls.Add(this.lblSFSpeedSetting);
      this.gbSFSpEnagy.Controls.Add(this.lblSFSlow);
      this.gbSFSpEnagy.Controls.Add(this.sbSFSpeed);
      this.gbSFSpEnagy.Controls.Add(this.lblSFHigh);
      this.gbSFSpEnagy.Controls.Add(this.lblSFSpeed);
      this.gbSFSpEnagy.Controls.Add(this.lblSFEnagySetting);
      this.gbSFSpEnagy.Controls.Add(this.lblSFSmall);
      this.gbSFSpEnagy.Controls.Add(this.sbSFEnergy);
      this.gbSFSpEnagy.Controls.Add(this.lblSFBig);
      this.gbSFSpEnagy.Controls.Add(this.lblSFEnergy);
      this.gbSFSpEnagy.Location = new System.Drawing.Point(10, 46);
      this.gbSFSpEnagy.Name = "gbSFSpEnagy";
      this.gbSFSpEnagy.Size = new System.Drawing.Size(300, 76);
      this.gbSFSpEnagy.TabIndex = 2;
      this.gbSFSpEnagy.Text = "Speed and energy";
      // 
      // lblSFSpeedSetting
      // 
      this.lblSFSpeedSetting.Location = new System.Drawing.Point(10, 20);
      this.lblSFSpeedSetting.Name = "lblSFSpeedSetting";
      this.lblSFSpeedSetting.Size = new System.Drawing.Size(64, 20);
      this.lblSFSpeedSetting.TabIndex = 0;
      this.lblSFSpeedSetting.Text = "Speed";
      // 
      // lblSFSlow
      // 
      this.lblSFSlow.Location = new System.Drawing.Point(80, 20);
      this.lblSFSlow.Name = "lblSFSlow";
      this.lblSFSlow.Size = new System.Drawing.Size(36, 20);
      this.lblSFSlow.TabIndex = 1;
      this.lblSFSlow.Text = "Slow";
      // 
      // sbSFSpeed
      // 
      this.sbSFSpeed.LargeChange = 1;
      this.sbSFSpeed.Location = new System.Drawing.Point(122, 20);
      this.sbSFSpeed.Maximum = 5;
      this.sbSFSpeed.Minimum = 1;
      this.sbSFSpeed.Name = "sbSFSpeed";
      this.sbSFSpeed.Size = new System.Drawing.Size(90, 17);
      this.sbSFSpeed.TabIndex = 2;
      this.sbSFSpeed.Value = 1;
      this.sbSFSpeed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sbSFSpeed_Scroll);
      // 
      // lblSFHigh
      // 
      this.lblSFHigh.Location = new System.Drawing.Point(218, 20);
      this.lblSFHigh.Name = "lblSFHigh";
      this.lblSFHigh.Size = new System.Drawing.Size(36, 20);
      this.lblSFHigh.TabIndex = 3;
      this.lblSFHigh.Text = "Fast";
      // 
      // lblSFSpeed
      // 
      this.lblSFSpeed.Location = new System.Drawing.Point(260, 20);
      this.lblSFSpeed.Name = "lblSFSpeed";
      this.lblSFSpeed.Size = new System.Drawing.Size(30, 20);
      this.lblSFSpeed.TabIndex = 4;
      this.lblSFSpeed.Text = "1";
      // 
      // lblSFEnagySetting
      // 
      this.lblSFEnagySetting.Location = new System.Drawing.Point(10, 46);
      this.lblSFEnagySetting.Name = "lblSFEnagySetting";
      this.lblSFEnagySetting.Size = new System.Drawing.Size(64, 20);
      this.lblSFEnagySetting.TabIndex = 5;
      this.lblSFEnagySetting.Text = "Energy";
      // 
      // lblSFSmall
      // 
      this.lblSFSmall.Location = new System.Drawing.Point(80, 46);
      this.lblSFSmall.Name = "lblSFSmall";
      this.lblSFSmall.Size = new System.Drawing.Size(36, 20);
      this.lblSFSmall.TabIndex = 6;
      this.lblSFSmall.Text = "Low";
      // 
      // sbSFEnergy
      // 
      this.sbSFEnergy.LargeChange = 1;
      this.sbSFEnergy.Location = new System.Drawing.Point(122, 46);
      this.sbSFEnergy.Maximum = 5;
      this.sbSFEnergy.Minimum = -5;
      this.sbSFEnergy.Name = "sbSFEnergy";
      this.sbSFEnergy.Size = new System.Drawing.Size(90, 17);
      this.sbSFEnergy.TabIndex = 7;
      this.sbSFEnergy.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sbSFEnergy_Scroll);
      // 
      // lblSFBig
      // 
      this.lblSFBig.Location = new System.Drawing.Point(218, 46);
      this.lblSFBig.Name = "lblSFBig";
      this.lblSFBig.Size = new System.Drawing.Size(36, 20);
      this.lblSFBig.TabIndex = 8;
      this.lblSFBig.Text = "High";
      // 
      // lblSFEnergy
      // 
      this.lblSFEnergy.Location = new System.Drawing.Point(260, 46);
      this.lblSFEnergy.Name = "lblSFEnergy";
      this.lblSFEnergy.Size = new System.Drawing.Size(30, 20);
      this.lblSFEnergy.TabIndex = 9;
      this.lblSFEnergy.Text = "0";
      // 
      // chkSFTOff
      // 
      this.chkSFTOff.Location = new System.Drawing.Point(10, 128);
      this.chkSFTOff.Name = "chkSFTOff";
      this.chkSFTOff.Size = new System.Drawing.Size(300, 20);
      this.chkSFTOff.TabIndex = 3;
      this.chkSFTOff.Text = "Stop after peeling";
      this.chkSFTOff.CheckedChanged += new System.EventHandler(this.chkSFTOff_CheckedChanged);
      // 
      // gbSFTOff
      // 
      this.gbSFTOff.Controls.Add(this.lblSFTOff);
      this.gbSFTOff.Controls.Add(this.nudSFTOff);
      this.gbSFTOff.Controls.Add(this.lblSFTOffMsg);
      this.gbSFTOff.Location = new System.Drawing.Point(10, 154);
      this.gbSFTOff.Name = "gbSFTOff";
      this.gbSFTOff.Size = new System.Drawing.Size(300, 86);
      this.gbSFTOff.TabIndex = 4;
      this.gbSFTOff.Text = "";
      this.gbSFTOff.Visible = false;
      // 
      // lblSFTOff
      // 
      this.lblSFTOff.Location = new System.Drawing.Point(10, 20);
      this.lblSFTOff.Name = "lblSFTOff";
      this.lblSFTOff.Size = new System.Drawing.Size(90, 20);
      this.lblSFTOff.TabIndex = 0;
      this.lblSFTOff.Text = "Wait time";
      // 
      // nudSFTOff
      // 
      this.nudSFTOff.DecimalPlaces = 1;
      this.nudSFTOff.Location = new System.Drawing.Point(106, 20);
      this.nudSFTOff.Maximum = new decimal(new int[] {60, 0, 0, 0});
      this.nudSFTOff.Name = "nudSFTOff";
      this.nudSFTOff.Size = new System.Drawing.Size(60, 19);
      this.nudSFTOff.TabIndex = 1;
      // 
      // lblSFTOffMsg
      // 
      this.lblSFTOffMsg.Location = new System.Drawing.Point(10, 46);
      this.lblSFTOffMsg.Name = "lblSFTOffMsg";
      this.lblSFTOffMsg.Size = new System.Drawing.Size(276, 30);
      this.lblSFTOffMsg.TabIndex = 2;
      this.lblSFTOffMsg.Text = "";
      // 
      // lblSFPeerPosi
      // 
      this.lblSFPeerPosi.Location = new System.Drawing.Point(10, 246);
      this.lblSFPeerPosi.Name = "lblSFPeerPosi";
      this.lblSFPeerPosi.Size = new System.Drawing.Size(90, 20);
      this.lblSFPeerPosi.TabIndex = 5;
      this.lblSFPeerPosi.Text = "Peel position";
      // 
      // nudSFHakuri
      // 
      this.nudSFHakuri.DecimalPlaces = 1;
      this.nudSFHakuri.Location = new System.Drawing.Point(106, 246);
      this.nudSFHakuri.Maximum = new decimal(new int[] {999, 0, 0, 65536});
      this.nudSFHakuri.Minimum = new decimal(new int[] {999, 0, 0, -2147418112});
      this.nudSFHakuri.Name = "nudSFHakuri";
      this.nudSFHakuri.Size = new System.Drawing.Size(60, 19);
      this.nudSFHakuri.TabIndex = 6;
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.lblPrinter_02);
      this.ultraTabPageControl3.Controls.Add(this.lblPrinter_PSet);
      this.ultraTabPageControl3.Controls.Add(this.grpSL);
      this.ultraTabPageControl3.Controls.Add(this.grpSF);
      this.ultraTabPageControl3.Controls.Add(this.gbRcl);
      this.ultraTabPageControl3.Controls.Add(this.chkCopyPrint);
      this.ultraTabPageControl3.Controls.Add(this.lblCopyPrint);
      this.ultraTabPageControl3.Controls.Add(this.chkBarReadSetting);
      this.ultraTabPageControl3.Controls.Add(this.gbBarReadSetting);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      // 
      // lblPrinter_02
      // 
      this.lblPrinter_02.Location = new System.Drawing.Point(8, 8);
      this.lblPrinter_02.Name = "lblPrinter_02";
      this.lblPrinter_02.Size = new System.Drawing.Size(70, 20);
      this.lblPrinter_02.TabIndex = 0;
      this.lblPrinter_02.Text = "Printer";
      // 
      // lblPrinter_PSet
      // 
      this.lblPrinter_PSet.Location = new System.Drawing.Point(84, 8);
      this.lblPrinter_PSet.Name = "lblPrinter_PSet";
      this.lblPrinter_PSet.Size = new System.Drawing.Size(500, 20);
      this.lblPrinter_PSet.TabIndex = 1;
      this.lblPrinter_PSet.Text = "";
      // 
      // grpSL
      // 
      this.grpSL.Controls.Add(this.chkSLPitch);
      this.grpSL.Controls.Add(this.chkSLSpeed);
      this.grpSL.Controls.Add(this.tbarSLSpeed);
      this.grpSL.Controls.Add(this.lblSLSpeed);
      this.grpSL.Controls.Add(this.lblSLSpeed_Unit);
      this.grpSL.Controls.Add(this.chkSLDivision);
      this.grpSL.Controls.Add(this.cmbSLDivision);
      this.grpSL.Controls.Add(this.lblSLDivision);
      this.grpSL.Controls.Add(this.chkSLDensity);
      this.grpSL.Controls.Add(this.tbarSLDensity);
      this.grpSL.Controls.Add(this.lblSLDensity);
      this.grpSL.Controls.Add(this.lblSLDensity_Unit);
      this.grpSL.Controls.Add(this.chkSLPeelPosi);
      this.grpSL.Controls.Add(this.tbarSLPeelPosi);
      this.grpSL.Controls.Add(this.lblSLPeelPosi);
      this.grpSL.Controls.Add(this.lblSLPeelPosi_Unit);
      this.grpSL.Controls.Add(this.chkSICutPosi);
      this.grpSL.Controls.Add(this.tbarSICutPosi);
      this.grpSL.Controls.Add(this.lblSICutPosi);
      this.grpSL.Controls.Add(this.lblSICutPosi_Unit);
      this.grpSL.Controls.Add(this.chkSITOffPosi);
      this.grpSL.Controls.Add(this.tbarSITOffPosi);
      this.grpSL.Controls.Add(this.lblSITOffPosi);
      this.grpSL.Controls.Add(this.lblSITOffPosi_Unit);
      this.grpSL.Controls.Add(this.chkUseSISundou);
      this.grpSL.Controls.Add(this.tbarSISundou);
      this.grpSL.Controls.Add(this.lblSISundou);
      this.grpSL.Controls.Add(this.lblSISundou_Unit);
      this.grpSL.Controls.Add(this.lblSISundou2);
      this.grpSL.Controls.Add(this.cmbSISundouTimes);
      this.grpSL.Controls.Add(this.chkSITOffTime);
      this.grpSL.Controls.Add(this.nudSITOffTime);
      this.grpSL.Controls.Add(this.lblSITOffTime);
      this.grpSL.Controls.Add(this.chkSILabelNo);
      this.grpSL.Controls.Add(this.nudSILabelNo);
      this.grpSL.Controls.Add(this.chkSIInterval);
      this.grpSL.Controls.Add(this.nudSIInterval);
      this.grpSL.Controls.Add(this.lblMsec);
      this.grpSL.Controls.Add(this.chkSIMirror);
      this.grpSL.Controls.Add(this.chkSLJobDivision);
      this.grpSL.Controls.Add(this.chkSLBatchCut);
      this.grpSL.Controls.Add(this.lblSLCut);
      this.grpSL.Controls.Add(this.nudSLBatchCutCnt);
      this.grpSL.Controls.Add(this.lblSLCutMsg_1);
      this.grpSL.Controls.Add(this.chkSLLastCut);
      this.grpSL.Controls.Add(this.lblSLCutMsg_2);
      this.grpSL.Controls.Add(this.chkSLHakuri);
      this.grpSL.Controls.Add(this.chkSLSIPause);
      this.grpSL.Controls.Add(this.chkSIPaperType);
      this.grpSL.Controls.Add(this.grpSiPaper);
      this.grpSL.Controls.Add(this.grpSLStatusChk);
      this.grpSL.Location = new System.Drawing.Point(8, 32);
      this.grpSL.Name = "grpSL";
      this.grpSL.Size = new System.Drawing.Size(700, 442);
      this.grpSL.TabIndex = 2;
      this.grpSL.Text = "SL / SI printer";
      // 
      // chkSLPitch
      // 
      this.chkSLPitch.Location = new System.Drawing.Point(10, 20);
      this.chkSLPitch.Name = "chkSLPitch";
      this.chkSLPitch.Size = new System.Drawing.Size(370, 20);
      this.chkSLPitch.TabIndex = 0;
      this.chkSLPitch.Text = "Label pitch (use this value)";
      this.chkSLPitch.CheckedChanged += new System.EventHandler(this.chkSLPitch_CheckedChanged);
      // 
      // chkSLSpeed
      // 
      this.chkSLSpeed.Location = new System.Drawing.Point(10, 46);
      this.chkSLSpeed.Name = "chkSLSpeed";
      this.chkSLSpeed.Size = new System.Drawing.Size(200, 20);
      this.chkSLSpeed.TabIndex = 1;
      this.chkSLSpeed.Text = "Print speed";
      this.chkSLSpeed.CheckedChanged += new System.EventHandler(this.chkSLSpeed_CheckedChanged);
      // 
      // tbarSLSpeed
      // 
      this.tbarSLSpeed.AutoSize = false;
      this.tbarSLSpeed.Location = new System.Drawing.Point(216, 46);
      this.tbarSLSpeed.Maximum = 6;
      this.tbarSLSpeed.Minimum = 1;
      this.tbarSLSpeed.Name = "tbarSLSpeed";
      this.tbarSLSpeed.Size = new System.Drawing.Size(110, 28);
      this.tbarSLSpeed.TabIndex = 2;
      this.tbarSLSpeed.TickFrequency = 1;
      this.tbarSLSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tbarSLSpeed.Value = 1;
      this.tbarSLSpeed.Visible = false;
      this.tbarSLSpeed.ValueChanged += new System.EventHandler(this.tbarSLSpeed_ValueChanged);
      this.tbarSLSpeed.Scroll += new System.EventHandler(this.tbarSLSpeed_Scroll);
      // 
      // lblSLSpeed
      // 
      this.lblSLSpeed.Location = new System.Drawing.Point(332, 46);
      this.lblSLSpeed.Name = "lblSLSpeed";
      this.lblSLSpeed.Size = new System.Drawing.Size(36, 20);
      this.lblSLSpeed.TabIndex = 3;
      this.lblSLSpeed.Text = "0";
      this.lblSLSpeed.Visible = false;
      // 
      // lblSLSpeed_Unit
      // 
      this.lblSLSpeed_Unit.Location = new System.Drawing.Point(374, 46);
      this.lblSLSpeed_Unit.Name = "lblSLSpeed_Unit";
      this.lblSLSpeed_Unit.Size = new System.Drawing.Size(40, 20);
      this.lblSLSpeed_Unit.TabIndex = 4;
      this.lblSLSpeed_Unit.Text = "mm/s";
      this.lblSLSpeed_Unit.Visible = false;
      // 
      // chkSLDivision
      // 
      this.chkSLDivision.Location = new System.Drawing.Point(10, 80);
      this.chkSLDivision.Name = "chkSLDivision";
      this.chkSLDivision.Size = new System.Drawing.Size(200, 20);
      this.chkSLDivision.TabIndex = 5;
      this.chkSLDivision.Text = "Divided print";
      this.chkSLDivision.Visible = false;
      this.chkSLDivision.CheckedChanged += new System.EventHandler(this.chkSLDivision_CheckedChanged);
      // 
      // cmbSLDivision
      // 
      this.cmbSLDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSLDivision.Location = new System.Drawing.Point(216, 80);
      this.cmbSLDivision.Name = "cmbSLDivision";
      this.cmbSLDivision.Size = new System.Drawing.Size(60, 20);
      this.cmbSLDivision.TabIndex = 6;
      this.cmbSLDivision.Visible = false;
      this.cmbSLDivision.SelectedIndexChanged += new System.EventHandler(this.cmbSLDivision_SelectedIndexChanged);
      // 
      // lblSLDivision
      // 
      this.lblSLDivision.Location = new System.Drawing.Point(282, 80);
      this.lblSLDivision.Name = "lblSLDivision";
      this.lblSLDivision.Size = new System.Drawing.Size(130, 28);
      this.lblSLDivision.TabIndex = 7;
      this.lblSLDivision.Text = "";
      this.lblSLDivision.Visible = false;
      this.lblSLDivision.Click += new System.EventHandler(this.lblSLDivision_Click);
      // 
      // chkSLDensity
      // 
      this.chkSLDensity.Location = new System.Drawing.Point(10, 114);
      this.chkSLDensity.Name = "chkSLDensity";
      this.chkSLDensity.Size = new System.Drawing.Size(200, 20);
      this.chkSLDensity.TabIndex = 8;
      this.chkSLDensity.Text = "Print density";
      this.chkSLDensity.CheckedChanged += new System.EventHandler(this.chkSLDensity_CheckedChanged);
      // 
      // tbarSLDensity
      // 
      this.tbarSLDensity.AutoSize = false;
      this.tbarSLDensity.Location = new System.Drawing.Point(216, 114);
      this.tbarSLDensity.Maximum = 120;
      this.tbarSLDensity.Name = "tbarSLDensity";
      this.tbarSLDensity.Size = new System.Drawing.Size(110, 28);
      this.tbarSLDensity.TabIndex = 9;
      this.tbarSLDensity.TickFrequency = 10;
      this.tbarSLDensity.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tbarSLDensity.Visible = false;
      this.tbarSLDensity.ValueChanged += new System.EventHandler(this.tbarSLDensity_ValueChanged);
      this.tbarSLDensity.Scroll += new System.EventHandler(this.tbarSLDensity_Scroll);
      // 
      // lblSLDensity
      // 
      this.lblSLDensity.Location = new System.Drawing.Point(332, 114);
      this.lblSLDensity.Name = "lblSLDensity";
      this.lblSLDensity.Size = new System.Drawing.Size(36, 20);
      this.lblSLDensity.TabIndex = 10;
      this.lblSLDensity.Text = "0";
      this.lblSLDensity.Visible = false;
      // 
      // lblSLDensity_Unit
      // 
      this.lblSLDensity_Unit.Location = new System.Drawing.Point(374, 114);
      this.lblSLDensity_Unit.Name = "lblSLDensity_Unit";
      this.lblSLDensity_Unit.Size = new System.Drawing.Size(40, 20);
      this.lblSLDensity_Unit.TabIndex = 11;
      this.lblSLDensity_Unit.Text = "%";
      this.lblSLDensity_Unit.Visible = false;
      // 
      // chkSLPeelPosi
      // 
      this.chkSLPeelPosi.Location = new System.Drawing.Point(10, 148);
      this.chkSLPeelPosi.Name = "chkSLPeelPosi";
      this.chkSLPeelPosi.Size = new System.Drawing.Size(200, 20);
      this.chkSLPeelPosi.TabIndex = 12;
      this.chkSLPeelPosi.Text = "Peel position";
      this.chkSLPeelPosi.CheckedChanged += new System.EventHandler(this.chkSLPeelPosi_CheckedChanged);
      // 
      // tbarSLPeelPosi
      // 
      this.tbarSLPeelPosi.AutoSize = false;
      this.tbarSLPeelPosi.Location = new System.Drawing.Point(216, 148);
      this.tbarSLPeelPosi.Maximum = 50;
      this.tbarSLPeelPosi.Minimum = -50;
      this.tbarSLPeelPosi.Name = "tbarSLPeelPosi";
      this.tbarSLPeelPosi.Size = new System.Drawing.Size(110, 28);
      this.tbarSLPeelPosi.TabIndex = 13;
      this.tbarSLPeelPosi.TickFrequency = 10;
      this.tbarSLPeelPosi.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tbarSLPeelPosi.Visible = false;
      this.tbarSLPeelPosi.ValueChanged += new System.EventHandler(this.tbarSLPeelPosi_ValueChanged);
      this.tbarSLPeelPosi.Scroll += new System.EventHandler(this.tbarSLPeelPosi_Scroll);
      // 
      // lblSLPeelPosi
      // 
      this.lblSLPeelPosi.Location = new System.Drawing.Point(332, 148);
      this.lblSLPeelPosi.Name = "lblSLPeelPosi";
      this.lblSLPeelPosi.Size = new System.Drawing.Size(36, 20);
      this.lblSLPeelPosi.TabIndex = 14;
      this.lblSLPeelPosi.Text = "0";
      this.lblSLPeelPosi.Visible = false;
      // 
      // lblSLPeelPosi_Unit
      // 
      this.lblSLPeelPosi_Unit.Location = new System.Drawing.Point(374, 148);
      this.lblSLPeelPosi_Unit.Name = "lblSLPeelPosi_Unit";
      this.lblSLPeelPosi_Unit.Size = new System.Drawing.Size(40, 20);
      this.lblSLPeelPosi_Unit.TabIndex = 15;
      this.lblSLPeelPosi_Unit.Text = "mm";
      this.lblSLPeelPosi_Unit.Visible = false;
      // 
      // chkSICutPosi
      // 
      this.chkSICutPosi.Location = new System.Drawing.Point(10, 182);
      this.chkSICutPosi.Name = "chkSICutPosi";
      this.chkSICutPosi.Size = new System.Drawing.Size(200, 20);
      this.chkSICutPosi.TabIndex = 16;
      this.chkSICutPosi.Text = "Cut position";
      this.chkSICutPosi.CheckedChanged += new System.EventHandler(this.chkSICutPosi_CheckedChanged);
      // 
      // tbarSICutPosi
      // 
      this.tbarSICutPosi.AutoSize = false;
      this.tbarSICutPosi.Location = new System.Drawing.Point(216, 182);
      this.tbarSICutPosi.Maximum = 50;
      this.tbarSICutPosi.Minimum = -50;
      this.tbarSICutPosi.Name = "tbarSICutPosi";
      this.tbarSICutPosi.Size = new System.Drawing.Size(110, 28);
      this.tbarSICutPosi.TabIndex = 17;
      this.tbarSICutPosi.TickFrequency = 10;
      this.tbarSICutPosi.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tbarSICutPosi.Visible = false;
      this.tbarSICutPosi.ValueChanged += new System.EventHandler(this.tbarSICutPosi_ValueChanged);
      // 
      // lblSICutPosi
      // 
      this.lblSICutPosi.Location = new System.Drawing.Point(332, 182);
      this.lblSICutPosi.Name = "lblSICutPosi";
      this.lblSICutPosi.Size = new System.Drawing.Size(36, 20);
      this.lblSICutPosi.TabIndex = 18;
      this.lblSICutPosi.Text = "0";
      this.lblSICutPosi.Visible = false;
      // 
      // lblSICutPosi_Unit
      // 
      this.lblSICutPosi_Unit.Location = new System.Drawing.Point(374, 182);
      this.lblSICutPosi_Unit.Name = "lblSICutPosi_Unit";
      this.lblSICutPosi_Unit.Size = new System.Drawing.Size(40, 20);
      this.lblSICutPosi_Unit.TabIndex = 19;
      this.lblSICutPosi_Unit.Text = "mm";
      this.lblSICutPosi_Unit.Visible = false;
      // 
      // chkSITOffPosi
      // 
      this.chkSITOffPosi.Location = new System.Drawing.Point(10, 216);
      this.chkSITOffPosi.Name = "chkSITOffPosi";
      this.chkSITOffPosi.Size = new System.Drawing.Size(200, 20);
      this.chkSITOffPosi.TabIndex = 20;
      this.chkSITOffPosi.Text = "Stop position";
      this.chkSITOffPosi.CheckedChanged += new System.EventHandler(this.chkSLTOffPosi_CheckedChanged);
      // 
      // tbarSITOffPosi
      // 
      this.tbarSITOffPosi.AutoSize = false;
      this.tbarSITOffPosi.Location = new System.Drawing.Point(216, 216);
      this.tbarSITOffPosi.Maximum = 50;
      this.tbarSITOffPosi.Minimum = -50;
      this.tbarSITOffPosi.Name = "tbarSITOffPosi";
      this.tbarSITOffPosi.Size = new System.Drawing.Size(110, 28);
      this.tbarSITOffPosi.TabIndex = 21;
      this.tbarSITOffPosi.TickFrequency = 10;
      this.tbarSITOffPosi.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tbarSITOffPosi.Visible = false;
      this.tbarSITOffPosi.ValueChanged += new System.EventHandler(this.tbarSLTOffPosi_ValueChanged);
      // 
      // lblSITOffPosi
      // 
      this.lblSITOffPosi.Location = new System.Drawing.Point(332, 216);
      this.lblSITOffPosi.Name = "lblSITOffPosi";
      this.lblSITOffPosi.Size = new System.Drawing.Size(36, 20);
      this.lblSITOffPosi.TabIndex = 22;
      this.lblSITOffPosi.Text = "0";
      this.lblSITOffPosi.Visible = false;
      // 
      // lblSITOffPosi_Unit
      // 
      this.lblSITOffPosi_Unit.Location = new System.Drawing.Point(374, 216);
      this.lblSITOffPosi_Unit.Name = "lblSITOffPosi_Unit";
      this.lblSITOffPosi_Unit.Size = new System.Drawing.Size(40, 20);
      this.lblSITOffPosi_Unit.TabIndex = 23;
      this.lblSITOffPosi_Unit.Text = "mm";
      this.lblSITOffPosi_Unit.Visible = false;
      // 
      // chkUseSISundou
      // 
      this.chkUseSISundou.Location = new System.Drawing.Point(10, 250);
      this.chkUseSISundou.Name = "chkUseSISundou";
      this.chkUseSISundou.Size = new System.Drawing.Size(200, 20);
      this.chkUseSISundou.TabIndex = 24;
      this.chkUseSISundou.Text = "Ribbon swing";
      this.chkUseSISundou.CheckedChanged += new System.EventHandler(this.chkUseSISundou_CheckedChanged);
      // 
      // tbarSISundou
      // 
      this.tbarSISundou.AutoSize = false;
      this.tbarSISundou.Location = new System.Drawing.Point(216, 250);
      this.tbarSISundou.Maximum = 20;
      this.tbarSISundou.Name = "tbarSISundou";
      this.tbarSISundou.Size = new System.Drawing.Size(110, 28);
      this.tbarSISundou.TabIndex = 25;
      this.tbarSISundou.TickFrequency = 5;
      this.tbarSISundou.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tbarSISundou.Visible = false;
      this.tbarSISundou.ValueChanged += new System.EventHandler(this.tbarSISundou_ValueChanged);
      // 
      // lblSISundou
      // 
      this.lblSISundou.Location = new System.Drawing.Point(332, 250);
      this.lblSISundou.Name = "lblSISundou";
      this.lblSISundou.Size = new System.Drawing.Size(36, 20);
      this.lblSISundou.TabIndex = 26;
      this.lblSISundou.Text = "0";
      this.lblSISundou.Visible = false;
      // 
      // lblSISundou_Unit
      // 
      this.lblSISundou_Unit.Location = new System.Drawing.Point(374, 250);
      this.lblSISundou_Unit.Name = "lblSISundou_Unit";
      this.lblSISundou_Unit.Size = new System.Drawing.Size(40, 20);
      this.lblSISundou_Unit.TabIndex = 27;
      this.lblSISundou_Unit.Text = "s";
      this.lblSISundou_Unit.Visible = false;
      // 
      // lblSISundou2
      // 
      this.lblSISundou2.Location = new System.Drawing.Point(216, 284);
      this.lblSISundou2.Name = "lblSISundou2";
      this.lblSISundou2.Size = new System.Drawing.Size(56, 20);
      this.lblSISundou2.TabIndex = 28;
      this.lblSISundou2.Text = "Times";
      this.lblSISundou2.Visible = false;
      // 
      // cmbSISundouTimes
      // 
      this.cmbSISundouTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSISundouTimes.Items.AddRange(new object[] {
      "1",
      "2",
      "3",
      "4",
      "5"});
      this.cmbSISundouTimes.Location = new System.Drawing.Point(278, 284);
      this.cmbSISundouTimes.Name = "cmbSISundouTimes";
      this.cmbSISundouTimes.Size = new System.Drawing.Size(60, 20);
      this.cmbSISundouTimes.TabIndex = 29;
      this.cmbSISundouTimes.Visible = false;
      // 
      // chkSITOffTime
      // 
      this.chkSITOffTime.Location = new System.Drawing.Point(10, 310);
      this.chkSITOffTime.Name = "chkSITOffTime";
      this.chkSITOffTime.Size = new System.Drawing.Size(200, 20);
      this.chkSITOffTime.TabIndex = 30;
      this.chkSITOffTime.Text = "Wait after peeling";
      this.chkSITOffTime.CheckedChanged += new System.EventHandler(this.chkSITOffTime_CheckedChanged);
      // 
      // nudSITOffTime
      // 
      this.nudSITOffTime.Location = new System.Drawing.Point(216, 310);
      this.nudSITOffTime.Maximum = new decimal(new int[] {9999, 0, 0, 0});
      this.nudSITOffTime.Name = "nudSITOffTime";
      this.nudSITOffTime.Size = new System.Drawing.Size(70, 19);
      this.nudSITOffTime.TabIndex = 31;
      this.nudSITOffTime.Visible = false;
      // 
      // lblSITOffTime
      // 
      this.lblSITOffTime.Location = new System.Drawing.Point(292, 310);
      this.lblSITOffTime.Name = "lblSITOffTime";
      this.lblSITOffTime.Size = new System.Drawing.Size(40, 20);
      this.lblSITOffTime.TabIndex = 32;
      this.lblSITOffTime.Text = "ms";
      this.lblSITOffTime.Visible = false;
      // 
      // chkSILabelNo
      // 
      this.chkSILabelNo.Location = new System.Drawing.Point(10, 336);
      this.chkSILabelNo.Name = "chkSILabelNo";
      this.chkSILabelNo.Size = new System.Drawing.Size(200, 20);
      this.chkSILabelNo.TabIndex = 33;
      this.chkSILabelNo.Text = "Label number";
      this.chkSILabelNo.CheckedChanged += new System.EventHandler(this.chkSILabelNo_CheckedChanged);
      // 
      // nudSILabelNo
      // 
      this.nudSILabelNo.Location = new System.Drawing.Point(216, 336);
      this.nudSILabelNo.Maximum = new decimal(new int[] {9999, 0, 0, 0});
      this.nudSILabelNo.Name = "nudSILabelNo";
      this.nudSILabelNo.Size = new System.Drawing.Size(70, 19);
      this.nudSILabelNo.TabIndex = 34;
      this.nudSILabelNo.Visible = false;
      // 
      // chkSIInterval
      // 
      this.chkSIInterval.Location = new System.Drawing.Point(10, 362);
      this.chkSIInterval.Name = "chkSIInterval";
      this.chkSIInterval.Size = new System.Drawing.Size(200, 20);
      this.chkSIInterval.TabIndex = 35;
      this.chkSIInterval.Text = "Print interval";
      this.chkSIInterval.Visible = false;
      this.chkSIInterval.CheckedChanged += new System.EventHandler(this.chkSIInterval_CheckedChanged);
      // 
      // nudSIInterval
      // 
      this.nudSIInterval.DecimalPlaces = 1;
      this.nudSIInterval.Location = new System.Drawing.Point(216, 362);
      this.nudSIInterval.Maximum = new decimal(new int[] {9999, 0, 0, 0});
      this.nudSIInterval.Name = "nudSIInterval";
      this.nudSIInterval.Size = new System.Drawing.Size(70, 19);
      this.nudSIInterval.TabIndex = 36;
      this.nudSIInterval.Visible = false;
      // 
      // lblMsec
      // 
      this.lblMsec.Location = new System.Drawing.Point(292, 362);
      this.lblMsec.Name = "lblMsec";
      this.lblMsec.Size = new System.Drawing.Size(40, 20);
      this.lblMsec.TabIndex = 37;
      this.lblMsec.Text = "ms";
      this.lblMsec.Visible = false;
      // 
      // chkSIMirror
      // 
      this.chkSIMirror.Location = new System.Drawing.Point(10, 388);
      this.chkSIMirror.Name = "chkSIMirror";
      this.chkSIMirror.Size = new System.Drawing.Size(370, 20);
      this.chkSIMirror.TabIndex = 38;
      this.chkSIMirror.Text = "Reverse ribbon winding";
      // 
      // chkSLJobDivision
      // 
      this.chkSLJobDivision.Location = new System.Drawing.Point(420, 20);
      this.chkSLJobDivision.Name = "chkSLJobDivision";
      this.chkSLJobDivision.Size = new System.Drawing.Size(270, 20);
      this.chkSLJobDivision.TabIndex = 39;
      this.chkSLJobDivision.Text = "Split the job";
      this.chkSLJobDivision.CheckedChanged += new System.EventHandler(this.chkSLJobDivision_CheckedChanged);
      // 
      // chkSLBatchCut
      // 
      this.chkSLBatchCut.Location = new System.Drawing.Point(420, 46);
      this.chkSLBatchCut.Name = "chkSLBatchCut";
      this.chkSLBatchCut.Size = new System.Drawing.Size(130, 20);
      this.chkSLBatchCut.TabIndex = 40;
      this.chkSLBatchCut.Text = "Batch cut";
      this.chkSLBatchCut.CheckedChanged += new System.EventHandler(this.chkSLBatchCut_CheckedChanged);
      // 
      // lblSLCut
      // 
      this.lblSLCut.Location = new System.Drawing.Point(556, 46);
      this.lblSLCut.Name = "lblSLCut";
      this.lblSLCut.Size = new System.Drawing.Size(60, 20);
      this.lblSLCut.TabIndex = 41;
      this.lblSLCut.Text = "Every";
      this.lblSLCut.Visible = false;
      // 
      // nudSLBatchCutCnt
      // 
      this.nudSLBatchCutCnt.Location = new System.Drawing.Point(622, 46);
      this.nudSLBatchCutCnt.Maximum = new decimal(new int[] {999, 0, 0, 0});
      this.nudSLBatchCutCnt.Minimum = new decimal(new int[] {1, 0, 0, 0});
      this.nudSLBatchCutCnt.Name = "nudSLBatchCutCnt";
      this.nudSLBatchCutCnt.Size = new System.Drawing.Size(60, 19);
      this.nudSLBatchCutCnt.TabIndex = 42;
      this.nudSLBatchCutCnt.Value = new decimal(new int[] {1, 0, 0, 0});
      this.nudSLBatchCutCnt.Visible = false;
      // 
      // lblSLCutMsg_1
      // 
      this.lblSLCutMsg_1.Location = new System.Drawing.Point(420, 72);
      this.lblSLCutMsg_1.Name = "lblSLCutMsg_1";
      this.lblSLCutMsg_1.Size = new System.Drawing.Size(270, 30);
      this.lblSLCutMsg_1.TabIndex = 43;
      this.lblSLCutMsg_1.Text = "";
      this.lblSLCutMsg_1.Visible = false;
      // 
      // chkSLLastCut
      // 
      this.chkSLLastCut.Location = new System.Drawing.Point(420, 108);
      this.chkSLLastCut.Name = "chkSLLastCut";
      this.chkSLLastCut.Size = new System.Drawing.Size(270, 20);
      this.chkSLLastCut.TabIndex = 44;
      this.chkSLLastCut.Text = "Cut after the last label";
      this.chkSLLastCut.CheckedChanged += new System.EventHandler(this.chkSLLastCut_CheckedChanged);
      // 
      // lblSLCutMsg_2
      // 
      this.lblSLCutMsg_2.Location = new System.Drawing.Point(420, 134);
      this.lblSLCutMsg_2.Name = "lblSLCutMsg_2";
      this.lblSLCutMsg_2.Size = new System.Drawing.Size(270, 30);
      this.lblSLCutMsg_2.TabIndex = 45;
      this.lblSLCutMsg_2.Text = "";
      // 
      // chkSLHakuri
      // 
      this.chkSLHakuri.Location = new System.Drawing.Point(420, 170);
      this.chkSLHakuri.Name = "chkSLHakuri";
      this.chkSLHakuri.Size = new System.Drawing.Size(270, 20);
      this.chkSLHakuri.TabIndex = 46;
      this.chkSLHakuri.Text = "Detect liner jam";
      this.chkSLHakuri.CheckedChanged += new System.EventHandler(this.chkSLHakuri_CheckedChanged);
      // 
      // chkSLSIPause
      // 
      this.chkSLSIPause.Location = new System.Drawing.Point(420, 196);
      this.chkSLSIPause.Name = "chkSLSIPause";
      this.chkSLSIPause.Size = new System.Drawing.Size(270, 20);
      this.chkSLSIPause.TabIndex = 47;
      this.chkSLSIPause.Text = "Cancel the job on pause";
      this.chkSLSIPause.CheckedChanged += new System.EventHandler(this.chkSLSIPause_CheckedChanged);
      // 
      // chkSIPaperType
      // 
      this.chkSIPaperType.Location = new System.Drawing.Point(420, 222);
      this.chkSIPaperType.Name = "chkSIPaperType";
      this.chkSIPaperType.Size = new System.Drawing.Size(270, 20);
      this.chkSIPaperType.TabIndex = 48;
      this.chkSIPaperType.Text = "Paper and ribbon";
      this.chkSIPaperType.CheckedChanged += new System.EventHandler(this.chkSIPaperType_CheckedChanged);
      // 
      // grpSiPaper
      // 
      this.grpSiPaper.Controls.Add(this.cmbSIPaperInk);
      this.grpSiPaper.Controls.Add(this.lblSILabelRibbon);
      this.grpSiPaper.Controls.Add(this.cmbSILabelRibbon);
      this.grpSiPaper.Controls.Add(this.lblSIDivision);
      this.grpSiPaper.Controls.Add(this.cmbSIDivision);
      this.grpSiPaper.Location = new System.Drawing.Point(420, 248);
      this.grpSiPaper.Name = "grpSiPaper";
      this.grpSiPaper.Size = new System.Drawing.Size(270, 102);
      this.grpSiPaper.TabIndex = 49;
      this.grpSiPaper.Text = "";
      // 
      // cmbSIPaperInk
      // 
      this.cmbSIPaperInk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSIPaperInk.Items.AddRange(new object[] {
      "Preset 1",
      "Preset 2",
      "Preset 3",
      "Preset 4",
      "Preset 5",
      "Preset 6",
      "Preset 7",
      "Preset 8",
      "Other",
      "One-point tape (manual)"});
      this.cmbSIPaperInk.Location = new System.Drawing.Point(10, 20);
      this.cmbSIPaperInk.Name = "cmbSIPaperInk";
      this.cmbSIPaperInk.Size = new System.Drawing.Size(250, 20);
      this.cmbSIPaperInk.TabIndex = 0;
      this.cmbSIPaperInk.SelectedIndexChanged += new System.EventHandler(this.cmbSIPaperInk_SelectedIndexChanged);
      // 
      // lblSILabelRibbon
      // 
      this.lblSILabelRibbon.Location = new System.Drawing.Point(10, 46);
      this.lblSILabelRibbon.Name = "lblSILabelRibbon";
      this.lblSILabelRibbon.Size = new System.Drawing.Size(110, 20);
      this.lblSILabelRibbon.TabIndex = 1;
      this.lblSILabelRibbon.Text = "Label / ribbon";
      // 
      // cmbSILabelRibbon
      // 
      this.cmbSILabelRibbon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSILabelRibbon.Items.AddRange(new object[] {
      "Type 1",
      "Type 2",
      "Type 3",
      "Type 4",
      "Type 5",
      "Type 6"});
      this.cmbSILabelRibbon.Location = new System.Drawing.Point(126, 46);
      this.cmbSILabelRibbon.Name = "cmbSILabelRibbon";
      this.cmbSILabelRibbon.Size = new System.Drawing.Size(134, 20);
      this.cmbSILabelRibbon.TabIndex = 2;
      // 
      // lblSIDivision
      // 
      this.lblSIDivision.Location = new System.Drawing.Point(10, 72);
      this.lblSIDivision.Name = "lblSIDivision";
      this.lblSIDivision.Size = new System.Drawing.Size(110, 20);
      this.lblSIDivision.TabIndex = 3;
      this.lblSIDivision.Text = "Division";
      // 
      // cmbSIDivision
      // 
      this.cmbSIDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSIDivision.Location = new System.Drawing.Point(126, 72);
      this.cmbSIDivision.Name = "cmbSIDivision";
      this.cmbSIDivision.Size = new System.Drawing.Size(60, 20);
      this.cmbSIDivision.TabIndex = 4;
      // 
      // grpSLStatusChk
      // 
      this.grpSLStatusChk.Controls.Add(this.chkSLUseStatusChk);
      this.grpSLStatusChk.Controls.Add(this.chkSLPriEnd);
      this.grpSLStatusChk.Location = new System.Drawing.Point(420, 356);
      this.grpSLStatusChk.Name = "grpSLStatusChk";
      this.grpSLStatusChk.Size = new System.Drawing.Size(270, 76);
      this.grpSLStatusChk.TabIndex = 50;
      this.grpSLStatusChk.Text = "Status check";
      // 
      // chkSLUseStatusChk
      // 
      this.chkSLUseStatusChk.Location = new System.Drawing.Point(10, 20);
      this.chkSLUseStatusChk.Name = "chkSLUseStatusChk";
      this.chkSLUseStatusChk.Size = new System.Drawing.Size(256, 20);
      this.chkSLUseStatusChk.TabIndex = 0;
      this.chkSLUseStatusChk.Text = "Check the printer status";
      this.chkSLUseStatusChk.CheckedChanged += new System.EventHandler(this.chkSLUseStatusChk_CheckedChanged);
      // 
      // chkSLPriEnd
      // 
      this.chkSLPriEnd.Location = new System.Drawing.Point(10, 46);
      this.chkSLPriEnd.Name = "chkSLPriEnd";
      this.chkSLPriEnd.Size = new System.Drawing.Size(256, 20);
      this.chkSLPriEnd.TabIndex = 1;
      this.chkSLPriEnd.Text = "Wait for the end of printing";
      this.chkSLPriEnd.CheckedChanged += new System.EventHandler(this.chkSLPriEnd_CheckedChanged);
      // 
      // grpSF
      // 
      this.grpSF.Controls.Add(this.chkSFBatchCut);
      this.grpSF.Controls.Add(this.grpSFCut);
      this.grpSF.Controls.Add(this.chkNoPrintCut);
      this.grpSF.Controls.Add(this.lblSFCutMsg2);
      this.grpSF.Controls.Add(this.grpSFStatusChk);
      this.grpSF.Location = new System.Drawing.Point(8, 32);
      this.grpSF.Name = "grpSF";
      this.grpSF.Size = new System.Drawing.Size(700, 234);
      this.grpSF.TabIndex = 3;
      this.grpSF.Text = "SF printer";
      this.grpSF.Visible = false;
      // 
      // chkSFBatchCut
      // 
      this.chkSFBatchCut.Location = new System.Drawing.Point(10, 20);
      this.chkSFBatchCut.Name = "chkSFBatchCut";
      this.chkSFBatchCut.Size = new System.Drawing.Size(300, 20);
      this.chkSFBatchCut.TabIndex = 0;
      this.chkSFBatchCut.Text = "Batch cut";
      this.chkSFBatchCut.CheckedChanged += new System.EventHandler(this.chkSFBatchCut_CheckedChanged);
      // 
      // grpSFCut
      // 
      this.grpSFCut.Controls.Add(this.lblSFCut);
      this.grpSFCut.Controls.Add(this.nudSFBatchCutCnt);
      this.grpSFCut.Controls.Add(this.chkSFLastCut);
      this.grpSFCut.Controls.Add(this.lblSFCutMsg);
      this.grpSFCut.Location = new System.Drawing.Point(10, 46);
      this.grpSFCut.Name = "grpSFCut";
      this.grpSFCut.Size = new System.Drawing.Size(320, 112);
      this.grpSFCut.TabIndex = 1;
      this.grpSFCut.Text = "";
      this.grpSFCut.Visible = false;
      // 
      // lblSFCut
      // 
      this.lblSFCut.Location = new System.Drawing.Point(10, 20);
      this.lblSFCut.Name = "lblSFCut";
      this.lblSFCut.Size = new System.Drawing.Size(80, 20);
      this.lblSFCut.TabIndex = 0;
      this.lblSFCut.Text = "Every";
      // 
      // nudSFBatchCutCnt
      // 
      this.nudSFBatchCutCnt.Location = new System.Drawing.Point(96, 20);
      this.nudSFBatchCutCnt.Maximum = new decimal(new int[] {999, 0, 0, 0});
      this.nudSFBatchCutCnt.Minimum = new decimal(new int[] {1, 0, 0, 0});
      this.nudSFBatchCutCnt.Name = "nudSFBatchCutCnt";
      this.nudSFBatchCutCnt.Size = new System.Drawing.Size(60, 19);
      this.nudSFBatchCutCnt.TabIndex = 1;
      this.nudSFBatchCutCnt.Value = new decimal(new int[] {1, 0, 0, 0});
      this.nudSFBatchCutCnt.ValueChanged += new System.EventHandler(this.nudSFBatchCutCnt_ValueChanged);
      // 
      // chkSFLastCut
      // 
      this.chkSFLastCut.Location = new System.Drawing.Point(10, 46);
      this.chkSFLastCut.Name = "chkSFLastCut";
      this.chkSFLastCut.Size = new System.Drawing.Size(290, 20);
      this.chkSFLastCut.TabIndex = 2;
      this.chkSFLastCut.Text = "Cut after the last label";
      this.chkSFLastCut.Visible = false;
      // 
      // lblSFCutMsg
      // 
      this.lblSFCutMsg.Location = new System.Drawing.Point(10, 72);
      this.lblSFCutMsg.Name = "lblSFCutMsg";
      this.lblSFCutMsg.Size = new System.Drawing.Size(290, 30);
      this.lblSFCutMsg.TabIndex = 3;
      this.lblSFCutMsg.Text = "";
      // 
      // chkNoPrintCut
      // 
      this.chkNoPrintCut.Location = new System.Drawing.Point(10, 164);
      this.chkNoPrintCut.Name = "chkNoPrintCut";
      this.chkNoPrintCut.Size = new System.Drawing.Size(300, 20);
      this.chkNoPrintCut.TabIndex = 2;
      this.chkNoPrintCut.Text = "Cut without printing";
      // 
      // lblSFCutMsg2
      // 
      this.lblSFCutMsg2.Location = new System.Drawing.Point(10, 190);
      this.lblSFCutMsg2.Name = "lblSFCutMsg2";
      this.lblSFCutMsg2.Size = new System.Drawing.Size(320, 30);
      this.lblSFCutMsg2.TabIndex = 3;
      this.lblSFCutMsg2.Text = "";
      // 
      // grpSFStatusChk
      // 
      this.grpSFStatusChk.Controls.Add(this.chkSFUseStatusChk);
      this.grpSFStatusChk.Controls.Add(this.gbSFStatusPause);
      this.grpSFStatusChk.Controls.Add(this.chkSFPriEnd);
      this.grpSFStatusChk.Controls.Add(this.lblSFMsg1);
      this.grpSFStatusChk.Controls.Add(this.lblSFMsg2);
      this.grpSFStatusChk.Location = new System.Drawing.Point(350, 20);
      this.grpSFStatusChk.Name = "grpSFStatusChk";
      this.grpSFStatusChk.Size = new System.Drawing.Size(320, 204);
      this.grpSFStatusChk.TabIndex = 4;
      this.grpSFStatusChk.Text = "Status check";
      // 
      // chkSFUseStatusChk
      // 
      this.chkSFUseStatusChk.Location = new System.Drawing.Point(10, 20);
      this.chkSFUseStatusChk.Name = "chkSFUseStatusChk";
      this.chkSFUseStatusChk.Size = new System.Drawing.Size(290, 20);
      this.chkSFUseStatusChk.TabIndex = 0;
      this.chkSFUseStatusChk.Text = "Check the printer status";
      this.chkSFUseStatusChk.CheckedChanged += new System.EventHandler(this.chkSFUseStatusChk_CheckedChanged);
      // 
      // gbSFStatusPause
      // 
      this.gbSFStatusPause.Controls.Add(this.chkSendPause);
      this.gbSFStatusPause.Location = new System.Drawing.Point(10, 46);
      this.gbSFStatusPause.Name = "gbSFStatusPause";
      this.gbSFStatusPause.Size = new System.Drawing.Size(290, 50);
      this.gbSFStatusPause.TabIndex = 1;
      this.gbSFStatusPause.Text = "";
      this.gbSFStatusPause.Visible = false;
      // 
      // chkSendPause
      // 
      this.chkSendPause.Location = new System.Drawing.Point(10, 20);
      this.chkSendPause.Name = "chkSendPause";
      this.chkSendPause.Size = new System.Drawing.Size(260, 20);
      this.chkSendPause.TabIndex = 0;
      this.chkSendPause.Text = "Pause while sending";
      // 
      // chkSFPriEnd
      // 
      this.chkSFPriEnd.Location = new System.Drawing.Point(10, 102);
      this.chkSFPriEnd.Name = "chkSFPriEnd";
      this.chkSFPriEnd.Size = new System.Drawing.Size(290, 20);
      this.chkSFPriEnd.TabIndex = 2;
      this.chkSFPriEnd.Text = "Wait for the end of printing";
      this.chkSFPriEnd.CheckedChanged += new System.EventHandler(this.chkSFPriEnd_CheckedChanged);
      // 
      // lblSFMsg1
      // 
      this.lblSFMsg1.Location = new System.Drawing.Point(10, 128);
      this.lblSFMsg1.Name = "lblSFMsg1";
      this.lblSFMsg1.Size = new System.Drawing.Size(290, 30);
      this.lblSFMsg1.TabIndex = 3;
      this.lblSFMsg1.Text = "";
      // 
      // lblSFMsg2
      // 
      this.lblSFMsg2.Location = new System.Drawing.Point(10, 164);
      this.lblSFMsg2.Name = "lblSFMsg2";
      this.lblSFMsg2.Size = new System.Drawing.Size(290, 30);
      this.lblSFMsg2.TabIndex = 4;
      this.lblSFMsg2.Text = "";
      // 
      // gbRcl
      // 
      this.gbRcl.Controls.Add(this.chkRclReprint);
      this.gbRcl.Controls.Add(this.chkRclPauseOff);
      this.gbRcl.Controls.Add(this.chkUseRclSoftCounter);
      this.gbRcl.Controls.Add(this.chkRclBarHalf);
      this.gbRcl.Controls.Add(this.chkRclUseAllCtrl);
      this.gbRcl.Controls.Add(this.chkRclRevNum);
      this.gbRcl.Controls.Add(this.gbRclPriModeR);
      this.gbRcl.Controls.Add(this.gbRclCutter);
      this.gbRcl.Controls.Add(this.gbRclRogo);
      this.gbRcl.Controls.Add(this.gbRclNumDel);
      this.gbRcl.Controls.Add(this.gbRclSR);
      this.gbRcl.Location = new System.Drawing.Point(8, 32);
      this.gbRcl.Name = "gbRcl";
      this.gbRcl.Size = new System.Drawing.Size(700, 322);
      this.gbRcl.TabIndex = 4;
      this.gbRcl.Text = "RCL printer";
      this.gbRcl.Visible = false;
      // 
      // chkRclReprint
      // 
      this.chkRclReprint.Location = new System.Drawing.Point(10, 20);
      this.chkRclReprint.Name = "chkRclReprint";
      this.chkRclReprint.Size = new System.Drawing.Size(210, 20);
      this.chkRclReprint.TabIndex = 0;
      this.chkRclReprint.Text = "Reprint on error";
      // 
      // chkRclPauseOff
      // 
      this.chkRclPauseOff.Location = new System.Drawing.Point(10, 46);
      this.chkRclPauseOff.Name = "chkRclPauseOff";
      this.chkRclPauseOff.Size = new System.Drawing.Size(210, 20);
      this.chkRclPauseOff.TabIndex = 1;
      this.chkRclPauseOff.Text = "Cancel the job on pause";
      // 
      // chkUseRclSoftCounter
      // 
      this.chkUseRclSoftCounter.Location = new System.Drawing.Point(10, 72);
      this.chkUseRclSoftCounter.Name = "chkUseRclSoftCounter";
      this.chkUseRclSoftCounter.Size = new System.Drawing.Size(210, 20);
      this.chkUseRclSoftCounter.TabIndex = 2;
      this.chkUseRclSoftCounter.Text = "Count in software";
      // 
      // chkRclBarHalf
      // 
      this.chkRclBarHalf.Location = new System.Drawing.Point(10, 98);
      this.chkRclBarHalf.Name = "chkRclBarHalf";
      this.chkRclBarHalf.Size = new System.Drawing.Size(210, 20);
      this.chkRclBarHalf.TabIndex = 3;
      this.chkRclBarHalf.Text = "Half-height barcode";
      // 
      // chkRclUseAllCtrl
      // 
      this.chkRclUseAllCtrl.Location = new System.Drawing.Point(10, 124);
      this.chkRclUseAllCtrl.Name = "chkRclUseAllCtrl";
      this.chkRclUseAllCtrl.Size = new System.Drawing.Size(210, 20);
      this.chkRclUseAllCtrl.TabIndex = 4;
      this.chkRclUseAllCtrl.Text = "Printer controls the quantity";
      // 
      // chkRclRevNum
      // 
      this.chkRclRevNum.Location = new System.Drawing.Point(10, 150);
      this.chkRclRevNum.Name = "chkRclRevNum";
      this.chkRclRevNum.Size = new System.Drawing.Size(210, 20);
      this.chkRclRevNum.TabIndex = 5;
      this.chkRclRevNum.Text = "Reverse numbering";
      // 
      // gbRclPriModeR
      // 
      this.gbRclPriModeR.Controls.Add(this.optRclPriModeR_1);
      this.gbRclPriModeR.Controls.Add(this.optRclPriModeR_2);
      this.gbRclPriModeR.Location = new System.Drawing.Point(10, 176);
      this.gbRclPriModeR.Name = "gbRclPriModeR";
      this.gbRclPriModeR.Size = new System.Drawing.Size(210, 76);
      this.gbRclPriModeR.TabIndex = 6;
      this.gbRclPriModeR.Text = "Print mode";
      // 
      // optRclPriModeR_1
      // 
      this.optRclPriModeR_1.Location = new System.Drawing.Point(10, 20);
      this.optRclPriModeR_1.Name = "optRclPriModeR_1";
      this.optRclPriModeR_1.Size = new System.Drawing.Size(180, 20);
      this.optRclPriModeR_1.TabIndex = 0;
      this.optRclPriModeR_1.Text = "Standard";
      // 
      // optRclPriModeR_2
      // 
      this.optRclPriModeR_2.Location = new System.Drawing.Point(10, 46);
      this.optRclPriModeR_2.Name = "optRclPriModeR_2";
      this.optRclPriModeR_2.Size = new System.Drawing.Size(180, 20);
      this.optRclPriModeR_2.TabIndex = 1;
      this.optRclPriModeR_2.Text = "Fine";
      // 
      // gbRclCutter
      // 
      this.gbRclCutter.Controls.Add(this.optRclCutter_1);
      this.gbRclCutter.Controls.Add(this.optRclCutter_2);
      this.gbRclCutter.Controls.Add(this.optRclCutter_3);
      this.gbRclCutter.Controls.Add(this.optRclCutter_4);
      this.gbRclCutter.Location = new System.Drawing.Point(236, 20);
      this.gbRclCutter.Name = "gbRclCutter";
      this.gbRclCutter.Size = new System.Drawing.Size(210, 128);
      this.gbRclCutter.TabIndex = 7;
      this.gbRclCutter.Text = "Cutter";
      // 
      // optRclCutter_1
      // 
      this.optRclCutter_1.Location = new System.Drawing.Point(10, 20);
      this.optRclCutter_1.Name = "optRclCutter_1";
      this.optRclCutter_1.Size = new System.Drawing.Size(180, 20);
      this.optRclCutter_1.TabIndex = 0;
      this.optRclCutter_1.Text = "No cut";
      // 
      // optRclCutter_2
      // 
      this.optRclCutter_2.Location = new System.Drawing.Point(10, 46);
      this.optRclCutter_2.Name = "optRclCutter_2";
      this.optRclCutter_2.Size = new System.Drawing.Size(180, 20);
      this.optRclCutter_2.TabIndex = 1;
      this.optRclCutter_2.Text = "Cut each label";
      // 
      // optRclCutter_3
      // 
      this.optRclCutter_3.Location = new System.Drawing.Point(10, 72);
      this.optRclCutter_3.Name = "optRclCutter_3";
      this.optRclCutter_3.Size = new System.Drawing.Size(180, 20);
      this.optRclCutter_3.TabIndex = 2;
      this.optRclCutter_3.Text = "Cut at the end";
      // 
      // optRclCutter_4
      // 
      this.optRclCutter_4.Location = new System.Drawing.Point(10, 98);
      this.optRclCutter_4.Name = "optRclCutter_4";
      this.optRclCutter_4.Size = new System.Drawing.Size(180, 20);
      this.optRclCutter_4.TabIndex = 3;
      this.optRclCutter_4.Text = "Partial cut";
      // 
      // gbRclRogo
      // 
      this.gbRclRogo.Controls.Add(this.optRclRogo_1);
      this.gbRclRogo.Controls.Add(this.optRclRogo_2);
      this.gbRclRogo.Location = new System.Drawing.Point(236, 154);
      this.gbRclRogo.Name = "gbRclRogo";
      this.gbRclRogo.Size = new System.Drawing.Size(210, 76);
      this.gbRclRogo.TabIndex = 8;
      this.gbRclRogo.Text = "Logo command";
      // 
      // optRclRogo_1
      // 
      this.optRclRogo_1.Location = new System.Drawing.Point(10, 20);
      this.optRclRogo_1.Name = "optRclRogo_1";
      this.optRclRogo_1.Size = new System.Drawing.Size(180, 20);
      this.optRclRogo_1.TabIndex = 0;
      this.optRclRogo_1.Text = "Standard";
      // 
      // optRclRogo_2
      // 
      this.optRclRogo_2.Location = new System.Drawing.Point(10, 46);
      this.optRclRogo_2.Name = "optRclRogo_2";
      this.optRclRogo_2.Size = new System.Drawing.Size(180, 20);
      this.optRclRogo_2.TabIndex = 1;
      this.optRclRogo_2.Text = "Extended";
      // 
      // gbRclNumDel
      // 
      this.gbRclNumDel.Controls.Add(this.optRclNumDel_1);
      this.gbRclNumDel.Controls.Add(this.optRclNumDel_2);
      this.gbRclNumDel.Location = new System.Drawing.Point(236, 236);
      this.gbRclNumDel.Name = "gbRclNumDel";
      this.gbRclNumDel.Size = new System.Drawing.Size(210, 76);
      this.gbRclNumDel.TabIndex = 9;
      this.gbRclNumDel.Text = "Number background";
      // 
      // optRclNumDel_1
      // 
      this.optRclNumDel_1.Location = new System.Drawing.Point(10, 20);
      this.optRclNumDel_1.Name = "optRclNumDel_1";
      this.optRclNumDel_1.Size = new System.Drawing.Size(180, 20);
      this.optRclNumDel_1.TabIndex = 0;
      this.optRclNumDel_1.Text = "Normal";
      // 
      // optRclNumDel_2
      // 
      this.optRclNumDel_2.Location = new System.Drawing.Point(10, 46);
      this.optRclNumDel_2.Name = "optRclNumDel_2";
      this.optRclNumDel_2.Size = new System.Drawing.Size(180, 20);
      this.optRclNumDel_2.TabIndex = 1;
      this.optRclNumDel_2.Text = "White box";
      // 
      // gbRclSR
      // 
      this.gbRclSR.Controls.Add(this.lblRclSRAql);
      this.gbRclSR.Controls.Add(this.cmbRclSRAql);
      this.gbRclSR.Controls.Add(this.lblRclSRPosi);
      this.gbRclSR.Controls.Add(this.cmbRclSRPosi);
      this.gbRclSR.Controls.Add(this.lblRclSRMode);
      this.gbRclSR.Controls.Add(this.cmbRclSRMode);
      this.gbRclSR.Controls.Add(this.lblRclSRVoid);
      this.gbRclSR.Controls.Add(this.cmbRclSRVoid);
      this.gbRclSR.Location = new System.Drawing.Point(462, 20);
      this.gbRclSR.Name = "gbRclSR";
      this.gbRclSR.Size = new System.Drawing.Size(226, 128);
      this.gbRclSR.TabIndex = 10;
      this.gbRclSR.Text = "Verification";
      // 
      // lblRclSRAql
      // 
      this.lblRclSRAql.Location = new System.Drawing.Point(10, 20);
      this.lblRclSRAql.Name = "lblRclSRAql";
      this.lblRclSRAql.Size = new System.Drawing.Size(80, 20);
      this.lblRclSRAql.TabIndex = 0;
      this.lblRclSRAql.Text = "AQL";
      // 
      // cmbRclSRAql
      // 
      this.cmbRclSRAql.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclSRAql.Items.AddRange(new object[] {
      "Grade A",
      "Grade B",
      "Grade C",
      "Grade D"});
      this.cmbRclSRAql.Location = new System.Drawing.Point(96, 20);
      this.cmbRclSRAql.Name = "cmbRclSRAql";
      this.cmbRclSRAql.Size = new System.Drawing.Size(120, 20);
      this.cmbRclSRAql.TabIndex = 1;
      // 
      // lblRclSRPosi
      // 
      this.lblRclSRPosi.Location = new System.Drawing.Point(10, 46);
      this.lblRclSRPosi.Name = "lblRclSRPosi";
      this.lblRclSRPosi.Size = new System.Drawing.Size(80, 20);
      this.lblRclSRPosi.TabIndex = 2;
      this.lblRclSRPosi.Text = "Position";
      // 
      // cmbRclSRPosi
      // 
      this.cmbRclSRPosi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclSRPosi.Items.AddRange(new object[] {
      "Position 1",
      "Position 2",
      "Position 3"});
      this.cmbRclSRPosi.Location = new System.Drawing.Point(96, 46);
      this.cmbRclSRPosi.Name = "cmbRclSRPosi";
      this.cmbRclSRPosi.Size = new System.Drawing.Size(120, 20);
      this.cmbRclSRPosi.TabIndex = 3;
      // 
      // lblRclSRMode
      // 
      this.lblRclSRMode.Location = new System.Drawing.Point(10, 72);
      this.lblRclSRMode.Name = "lblRclSRMode";
      this.lblRclSRMode.Size = new System.Drawing.Size(80, 20);
      this.lblRclSRMode.TabIndex = 4;
      this.lblRclSRMode.Text = "Mode";
      // 
      // cmbRclSRMode
      // 
      this.cmbRclSRMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclSRMode.Location = new System.Drawing.Point(96, 72);
      this.cmbRclSRMode.Name = "cmbRclSRMode";
      this.cmbRclSRMode.Size = new System.Drawing.Size(120, 20);
      this.cmbRclSRMode.TabIndex = 5;
      // 
      // lblRclSRVoid
      // 
      this.lblRclSRVoid.Location = new System.Drawing.Point(10, 98);
      this.lblRclSRVoid.Name = "lblRclSRVoid";
      this.lblRclSRVoid.Size = new System.Drawing.Size(80, 20);
      this.lblRclSRVoid.TabIndex = 6;
      this.lblRclSRVoid.Text = "Void";
      // 
      // cmbRclSRVoid
      // 
      this.cmbRclSRVoid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclSRVoid.Items.AddRange(new object[] {
      "0",
      "1",
      "2",
      "3",
      "4",
      "5"});
      this.cmbRclSRVoid.Location = new System.Drawing.Point(96, 98);
      this.cmbRclSRVoid.Name = "cmbRclSRVoid";
      this.cmbRclSRVoid.Size = new System.Drawing.Size(120, 20);
      this.cmbRclSRVoid.TabIndex = 7;
      // 
      // chkCopyPrint
      // 
      this.chkCopyPrint.Location = new System.Drawing.Point(716, 32);
      this.chkCopyPrint.Name = "chkCopyPrint";
      this.chkCopyPrint.Size = new System.Drawing.Size(256, 20);
      this.chkCopyPrint.TabIndex = 5;
      this.chkCopyPrint.Text = "Copy printing";
      // 
      // lblCopyPrint
      // 
      this.lblCopyPrint.Location = new System.Drawing.Point(716, 58);
      this.lblCopyPrint.Name = "lblCopyPrint";
      this.lblCopyPrint.Size = new System.Drawing.Size(256, 44);
      this.lblCopyPrint.TabIndex = 6;
      this.lblCopyPrint.Text = "";
      // 
      // chkBarReadSetting
      // 
      this.chkBarReadSetting.Location = new System.Drawing.Point(716, 108);
      this.chkBarReadSetting.Name = "chkBarReadSetting";
      this.chkBarReadSetting.Size = new System.Drawing.Size(256, 20);
      this.chkBarReadSetting.TabIndex = 7;
      this.chkBarReadSetting.Text = "Use the barcode reader";
      this.chkBarReadSetting.Visible = false;
      this.chkBarReadSetting.CheckedChanged += new System.EventHandler(this.chkBarReadSetting_CheckedChanged);
      // 
      // gbBarReadSetting
      // 
      this.gbBarReadSetting.Controls.Add(this.lblBarRead_1);
      this.gbBarReadSetting.Controls.Add(this.cmbBarReadPort);
      this.gbBarReadSetting.Controls.Add(this.lblBarRead_2);
      this.gbBarReadSetting.Controls.Add(this.cmbBarReadVoid);
      this.gbBarReadSetting.Controls.Add(this.gbReaderWaitTime);
      this.gbBarReadSetting.Controls.Add(this.btnBackFeed);
      this.gbBarReadSetting.Location = new System.Drawing.Point(716, 134);
      this.gbBarReadSetting.Name = "gbBarReadSetting";
      this.gbBarReadSetting.Size = new System.Drawing.Size(256, 189);
      this.gbBarReadSetting.TabIndex = 8;
      this.gbBarReadSetting.Text = "Barcode reader";
      this.gbBarReadSetting.Visible = false;
      // 
      // lblBarRead_1
      // 
      this.lblBarRead_1.Location = new System.Drawing.Point(10, 20);
      this.lblBarRead_1.Name = "lblBarRead_1";
      this.lblBarRead_1.Size = new System.Drawing.Size(90, 20);
      this.lblBarRead_1.TabIndex = 0;
      this.lblBarRead_1.Text = "Port";
      // 
      // cmbBarReadPort
      // 
      this.cmbBarReadPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.cmbBarReadPort.Location = new System.Drawing.Point(106, 20);
      this.cmbBarReadPort.Name = "cmbBarReadPort";
      this.cmbBarReadPort.Size = new System.Drawing.Size(100, 20);
      this.cmbBarReadPort.TabIndex = 1;
      this.cmbBarReadPort.SelectedIndexChanged += new System.EventHandler(this.cmbBarReadPort_SelectedIndexChanged);
      // 
      // lblBarRead_2
      // 
      this.lblBarRead_2.Location = new System.Drawing.Point(10, 46);
      this.lblBarRead_2.Name = "lblBarRead_2";
      this.lblBarRead_2.Size = new System.Drawing.Size(90, 20);
      this.lblBarRead_2.TabIndex = 2;
      this.lblBarRead_2.Text = "Void count";
      // 
      // cmbBarReadVoid
      // 
      this.cmbBarReadVoid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.cmbBarReadVoid.Items.AddRange(new object[] {
      "0",
      "1",
      "2",
      "3",
      "4",
      "5",
      "6",
      "7",
      "8",
      "9"});
      this.cmbBarReadVoid.Location = new System.Drawing.Point(106, 46);
      this.cmbBarReadVoid.Name = "cmbBarReadVoid";
      this.cmbBarReadVoid.Size = new System.Drawing.Size(60, 20);
      this.cmbBarReadVoid.TabIndex = 3;
      // 
      // gbReaderWaitTime
      // 
      this.gbReaderWaitTime.Controls.Add(this.lblBarRead1);
      this.gbReaderWaitTime.Controls.Add(this.nudBarRaedWait_1);
      this.gbReaderWaitTime.Controls.Add(this.lblBarRead2);
      this.gbReaderWaitTime.Controls.Add(this.nudBarRaedWait);
      this.gbReaderWaitTime.Location = new System.Drawing.Point(10, 72);
      this.gbReaderWaitTime.Name = "gbReaderWaitTime";
      this.gbReaderWaitTime.Size = new System.Drawing.Size(236, 76);
      this.gbReaderWaitTime.TabIndex = 4;
      this.gbReaderWaitTime.Text = "Wait time";
      // 
      // lblBarRead1
      // 
      this.lblBarRead1.Location = new System.Drawing.Point(10, 20);
      this.lblBarRead1.Name = "lblBarRead1";
      this.lblBarRead1.Size = new System.Drawing.Size(130, 20);
      this.lblBarRead1.TabIndex = 0;
      this.lblBarRead1.Text = "First read (ms)";
      // 
      // nudBarRaedWait_1
      // 
      this.nudBarRaedWait_1.Increment = new decimal(new int[] {100, 0, 0, 0});
      this.nudBarRaedWait_1.Location = new System.Drawing.Point(146, 20);
      this.nudBarRaedWait_1.Maximum = new decimal(new int[] {99999, 0, 0, 0});
      this.nudBarRaedWait_1.Name = "nudBarRaedWait_1";
      this.nudBarRaedWait_1.Size = new System.Drawing.Size(70, 19);
      this.nudBarRaedWait_1.TabIndex = 1;
      // 
      // lblBarRead2
      // 
      this.lblBarRead2.Location = new System.Drawing.Point(10, 46);
      this.lblBarRead2.Name = "lblBarRead2";
      this.lblBarRead2.Size = new System.Drawing.Size(130, 20);
      this.lblBarRead2.TabIndex = 2;
      this.lblBarRead2.Text = "Next reads (ms)";
      // 
      // nudBarRaedWait
      // 
      this.nudBarRaedWait.Increment = new decimal(new int[] {100, 0, 0, 0});
      this.nudBarRaedWait.Location = new System.Drawing.Point(146, 46);
      this.nudBarRaedWait.Maximum = new decimal(new int[] {99999, 0, 0, 0});
      this.nudBarRaedWait.Name = "nudBarRaedWait";
      this.nudBarRaedWait.Size = new System.Drawing.Size(70, 19);
      this.nudBarRaedWait.TabIndex = 3;
      // 
      // btnBackFeed
      // 
      this.btnBackFeed.Location = new System.Drawing.Point(10, 154);
      this.btnBackFeed.Name = "btnBackFeed";
      this.btnBackFeed.Size = new System.Drawing.Size(120, 25);
      this.btnBackFeed.TabIndex = 5;
      this.btnBackFeed.Text = "Back feed";
      this.btnBackFeed.Click += new System.EventHandler(this.btnBackFeed_Click);
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.gbLocalUsb);
      this.ultraTabPageControl4.Controls.Add(this.gbLocalPrint);
      this.ultraTabPageControl4.Controls.Add(this.lblMsgSFAdmin);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      // 
      // gbLocalUsb
      // 
      this.gbLocalUsb.Controls.Add(this.optUSB_01);
      this.gbLocalUsb.Controls.Add(this.lblLocalUsb_01);
      this.gbLocalUsb.Controls.Add(this.optUSB_02);
      this.gbLocalUsb.Controls.Add(this.lblLocalUsb_02);
      this.gbLocalUsb.Location = new System.Drawing.Point(8, 8);
      this.gbLocalUsb.Name = "gbLocalUsb";
      this.gbLocalUsb.Size = new System.Drawing.Size(600, 152);
      this.gbLocalUsb.TabIndex = 0;
      this.gbLocalUsb.Text = "USB connection";
      // 
      // optUSB_01
      // 
      this.optUSB_01.Location = new System.Drawing.Point(10, 20);
      this.optUSB_01.Name = "optUSB_01";
      this.optUSB_01.Size = new System.Drawing.Size(560, 20);
      this.optUSB_01.TabIndex = 0;
      this.optUSB_01.Text = "Ignore the USB serial number";
      this.optUSB_01.CheckedChanged += new System.EventHandler(this.optUSB_01_CheckedChanged);
      // 
      // lblLocalUsb_01
      // 
      this.lblLocalUsb_01.Location = new System.Drawing.Point(30, 46);
      this.lblLocalUsb_01.Name = "lblLocalUsb_01";
      this.lblLocalUsb_01.Size = new System.Drawing.Size(540, 32);
      this.lblLocalUsb_01.TabIndex = 1;
      this.lblLocalUsb_01.Text = "";
      // 
      // optUSB_02
      // 
      this.optUSB_02.Location = new System.Drawing.Point(10, 84);
      this.optUSB_02.Name = "optUSB_02";
      this.optUSB_02.Size = new System.Drawing.Size(560, 20);
      this.optUSB_02.TabIndex = 2;
      this.optUSB_02.Text = "Use the USB serial number";
      this.optUSB_02.CheckedChanged += new System.EventHandler(this.optUSB_02_CheckedChanged);
      // 
      // lblLocalUsb_02
      // 
      this.lblLocalUsb_02.Location = new System.Drawing.Point(30, 110);
      this.lblLocalUsb_02.Name = "lblLocalUsb_02";
      this.lblLocalUsb_02.Size = new System.Drawing.Size(540, 32);
      this.lblLocalUsb_02.TabIndex = 3;
      this.lblLocalUsb_02.Text = "";
      // 
      // gbLocalPrint
      // 
      this.gbLocalPrint.Controls.Add(this.optLocalPrint_01);
      this.gbLocalPrint.Controls.Add(this.lblLocalPrint_01);
      this.gbLocalPrint.Controls.Add(this.optLocalPrint_02);
      this.gbLocalPrint.Location = new System.Drawing.Point(8, 168);
      this.gbLocalPrint.Name = "gbLocalPrint";
      this.gbLocalPrint.Size = new System.Drawing.Size(600, 146);
      this.gbLocalPrint.TabIndex = 1;
      this.gbLocalPrint.Text = "Local printing";
      // 
      // optLocalPrint_01
      // 
      this.optLocalPrint_01.Location = new System.Drawing.Point(10, 20);
      this.optLocalPrint_01.Name = "optLocalPrint_01";
      this.optLocalPrint_01.Size = new System.Drawing.Size(560, 20);
      this.optLocalPrint_01.TabIndex = 0;
      this.optLocalPrint_01.Text = "Application control";
      this.optLocalPrint_01.CheckedChanged += new System.EventHandler(this.optLocalPrint_01_CheckedChanged);
      // 
      // lblLocalPrint_01
      // 
      this.lblLocalPrint_01.Location = new System.Drawing.Point(30, 46);
      this.lblLocalPrint_01.Name = "lblLocalPrint_01";
      this.lblLocalPrint_01.Size = new System.Drawing.Size(540, 64);
      this.lblLocalPrint_01.TabIndex = 1;
      this.lblLocalPrint_01.Text = "";
      // 
      // optLocalPrint_02
      // 
      this.optLocalPrint_02.Location = new System.Drawing.Point(10, 116);
      this.optLocalPrint_02.Name = "optLocalPrint_02";
      this.optLocalPrint_02.Size = new System.Drawing.Size(560, 20);
      this.optLocalPrint_02.TabIndex = 2;
      this.optLocalPrint_02.Text = "Driver control";
      this.optLocalPrint_02.CheckedChanged += new System.EventHandler(this.optLocalPrint_02_CheckedChanged);
      // 
      // lblMsgSFAdmin
      // 
      this.lblMsgSFAdmin.Location = new System.Drawing.Point(8, 322);
      this.lblMsgSFAdmin.Name = "lblMsgSFAdmin";
      this.lblMsgSFAdmin.Size = new System.Drawing.Size(600, 40);
      this.lblMsgSFAdmin.TabIndex = 2;
      this.lblMsgSFAdmin.Text = "";
      // 
      // ultraTabPageControl5
      // 
      this.ultraTabPageControl5.Controls.Add(this.lblPrinter_03);
      this.ultraTabPageControl5.Controls.Add(this.lblPrinter_Rcl);
      this.ultraTabPageControl5.Controls.Add(this.gbRcl2);
      this.ultraTabPageControl5.Name = "ultraTabPageControl5";
      // 
      // lblPrinter_03
      // 
      this.lblPrinter_03.Location = new System.Drawing.Point(8, 8);
      this.lblPrinter_03.Name = "lblPrinter_03";
      this.lblPrinter_03.Size = new System.Drawing.Size(70, 20);
      this.lblPrinter_03.TabIndex = 0;
      this.lblPrinter_03.Text = "Printer";
      // 
      // lblPrinter_Rcl
      // 
      this.lblPrinter_Rcl.Location = new System.Drawing.Point(84, 8);
      this.lblPrinter_Rcl.Name = "lblPrinter_Rcl";
      this.lblPrinter_Rcl.Size = new System.Drawing.Size(500, 20);
      this.lblPrinter_Rcl.TabIndex = 1;
      this.lblPrinter_Rcl.Text = "";
      // 
      // gbRcl2
      // 
      this.gbRcl2.Controls.Add(this.chkRclFuncSend);
      this.gbRcl2.Controls.Add(this.chkRclCommentSend);
      this.gbRcl2.Controls.Add(this.chkRclFuncSE);
      this.gbRcl2.Controls.Add(this.lblRcl_Top);
      this.gbRcl2.Controls.Add(this.sbRcl_Top);
      this.gbRcl2.Controls.Add(this.lblRcl_TopValue);
      this.gbRcl2.Controls.Add(this.lblRcl_Left);
      this.gbRcl2.Controls.Add(this.sbRcl_Left);
      this.gbRcl2.Controls.Add(this.lblRcl_LeftValue);
      this.gbRcl2.Controls.Add(this.lblRclFunc_01);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_01);
      this.gbRcl2.Controls.Add(this.sbRcl_CutTop);
      this.gbRcl2.Controls.Add(this.lblRcl_CutTop);
      this.gbRcl2.Controls.Add(this.lblRclFunc_02);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_02);
      this.gbRcl2.Controls.Add(this.sbRcl_PriSpeed);
      this.gbRcl2.Controls.Add(this.lblRcl_PriSpeed);
      this.gbRcl2.Controls.Add(this.lblRclFunc_03);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_03);
      this.gbRcl2.Controls.Add(this.sbRcl_HanSpeed);
      this.gbRcl2.Controls.Add(this.lblRcl_HanSpeed);
      this.gbRcl2.Controls.Add(this.lblRclFunc_04);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_04);
      this.gbRcl2.Controls.Add(this.sbRcl_Noudo);
      this.gbRcl2.Controls.Add(this.lblRcl_Noudo);
      this.gbRcl2.Controls.Add(this.lblRclFunc_05);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_05);
      this.gbRcl2.Controls.Add(this.sbRcl_CutSpeed);
      this.gbRcl2.Controls.Add(this.lblRcl_CutSpeed);
      this.gbRcl2.Controls.Add(this.lblRclFunc_06);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_06);
      this.gbRcl2.Controls.Add(this.lblRclFunc_07);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_07);
      this.gbRcl2.Controls.Add(this.lblRclFunc_08);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_08);
      this.gbRcl2.Controls.Add(this.lblRclFunc_09);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_09);
      this.gbRcl2.Controls.Add(this.lblRclFunc_10);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_10);
      this.gbRcl2.Controls.Add(this.lblRclFunc_11);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_11);
      this.gbRcl2.Controls.Add(this.lblRclFunc_12);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_12);
      this.gbRcl2.Controls.Add(this.lblRclFunc_13);
      this.gbRcl2.Controls.Add(this.cmbRclFunc_13);
      this.gbRcl2.Controls.Add(this.btnRclFuncSend);
      this.gbRcl2.Location = new System.Drawing.Point(8, 32);
      this.gbRcl2.Name = "gbRcl2";
      this.gbRcl2.Size = new System.Drawing.Size(960, 530);
      this.gbRcl2.TabIndex = 2;
      this.gbRcl2.Text = "Printer functions";
      // 
      // chkRclFuncSend
      // 
      this.chkRclFuncSend.Location = new System.Drawing.Point(10, 20);
      this.chkRclFuncSend.Name = "chkRclFuncSend";
      this.chkRclFuncSend.Size = new System.Drawing.Size(260, 20);
      this.chkRclFuncSend.TabIndex = 0;
      this.chkRclFuncSend.Text = "Send the functions";
      // 
      // chkRclCommentSend
      // 
      this.chkRclCommentSend.Location = new System.Drawing.Point(276, 20);
      this.chkRclCommentSend.Name = "chkRclCommentSend";
      this.chkRclCommentSend.Size = new System.Drawing.Size(260, 20);
      this.chkRclCommentSend.TabIndex = 1;
      this.chkRclCommentSend.Text = "Send comments";
      // 
      // chkRclFuncSE
      // 
      this.chkRclFuncSE.Location = new System.Drawing.Point(542, 20);
      this.chkRclFuncSE.Name = "chkRclFuncSE";
      this.chkRclFuncSE.Size = new System.Drawing.Size(260, 20);
      this.chkRclFuncSE.TabIndex = 2;
      this.chkRclFuncSE.Text = "S&E mode";
      this.chkRclFuncSE.CheckedChanged += new System.EventHandler(this.chkRclFuncSE_CheckedChanged);
      // 
      // lblRcl_Top
      // 
      this.lblRcl_Top.Location = new System.Drawing.Point(10, 46);
      this.lblRcl_Top.Name = "lblRcl_Top";
      this.lblRcl_Top.Size = new System.Drawing.Size(220, 20);
      this.lblRcl_Top.TabIndex = 3;
      this.lblRcl_Top.Text = "Print position (vertical)";
      // 
      // sbRcl_Top
      // 
      this.sbRcl_Top.AutoSize = false;
      this.sbRcl_Top.Location = new System.Drawing.Point(236, 46);
      this.sbRcl_Top.Maximum = 7;
      this.sbRcl_Top.Minimum = -7;
      this.sbRcl_Top.Name = "sbRcl_Top";
      this.sbRcl_Top.Size = new System.Drawing.Size(200, 28);
      this.sbRcl_Top.TabIndex = 4;
      this.sbRcl_Top.TickFrequency = 1;
      this.sbRcl_Top.TickStyle = System.Windows.Forms.TickStyle.None;
      this.sbRcl_Top.Scroll += new System.EventHandler(this.sbRcl_Top_Scroll);
      // 
      // lblRcl_TopValue
      // 
      this.lblRcl_TopValue.Location = new System.Drawing.Point(442, 46);
      this.lblRcl_TopValue.Name = "lblRcl_TopValue";
      this.lblRcl_TopValue.Size = new System.Drawing.Size(160, 20);
      this.lblRcl_TopValue.TabIndex = 5;
      this.lblRcl_TopValue.Text = "0";
      // 
      // lblRcl_Left
      // 
      this.lblRcl_Left.Location = new System.Drawing.Point(10, 80);
      this.lblRcl_Left.Name = "lblRcl_Left";
      this.lblRcl_Left.Size = new System.Drawing.Size(220, 20);
      this.lblRcl_Left.TabIndex = 6;
      this.lblRcl_Left.Text = "Print position (horizontal)";
      // 
      // sbRcl_Left
      // 
      this.sbRcl_Left.AutoSize = false;
      this.sbRcl_Left.Location = new System.Drawing.Point(236, 80);
      this.sbRcl_Left.Maximum = 20;
      this.sbRcl_Left.Minimum = -20;
      this.sbRcl_Left.Name = "sbRcl_Left";
      this.sbRcl_Left.Size = new System.Drawing.Size(200, 28);
      this.sbRcl_Left.TabIndex = 7;
      this.sbRcl_Left.TickFrequency = 5;
      this.sbRcl_Left.TickStyle = System.Windows.Forms.TickStyle.None;
      this.sbRcl_Left.Scroll += new System.EventHandler(this.sbRcl_Left_Scroll);
      // 
      // lblRcl_LeftValue
      // 
      this.lblRcl_LeftValue.Location = new System.Drawing.Point(442, 80);
      this.lblRcl_LeftValue.Name = "lblRcl_LeftValue";
      this.lblRcl_LeftValue.Size = new System.Drawing.Size(160, 20);
      this.lblRcl_LeftValue.TabIndex = 8;
      this.lblRcl_LeftValue.Text = "0";
      // 
      // lblRclFunc_01
      // 
      this.lblRclFunc_01.Location = new System.Drawing.Point(10, 114);
      this.lblRclFunc_01.Name = "lblRclFunc_01";
      this.lblRclFunc_01.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_01.TabIndex = 9;
      this.lblRclFunc_01.Text = "Function 1";
      // 
      // cmbRclFunc_01
      // 
      this.cmbRclFunc_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_01.Location = new System.Drawing.Point(236, 114);
      this.cmbRclFunc_01.Name = "cmbRclFunc_01";
      this.cmbRclFunc_01.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_01.TabIndex = 10;
      // 
      // sbRcl_CutTop
      // 
      this.sbRcl_CutTop.AutoSize = false;
      this.sbRcl_CutTop.Location = new System.Drawing.Point(542, 114);
      this.sbRcl_CutTop.Maximum = 50;
      this.sbRcl_CutTop.Minimum = -50;
      this.sbRcl_CutTop.Name = "sbRcl_CutTop";
      this.sbRcl_CutTop.Size = new System.Drawing.Size(200, 28);
      this.sbRcl_CutTop.TabIndex = 11;
      this.sbRcl_CutTop.TickFrequency = 10;
      this.sbRcl_CutTop.TickStyle = System.Windows.Forms.TickStyle.None;
      this.sbRcl_CutTop.Scroll += new System.EventHandler(this.sbRcl_CutTop_Scroll);
      // 
      // lblRcl_CutTop
      // 
      this.lblRcl_CutTop.Location = new System.Drawing.Point(748, 114);
      this.lblRcl_CutTop.Name = "lblRcl_CutTop";
      this.lblRcl_CutTop.Size = new System.Drawing.Size(140, 20);
      this.lblRcl_CutTop.TabIndex = 12;
      this.lblRcl_CutTop.Text = "";
      // 
      // lblRclFunc_02
      // 
      this.lblRclFunc_02.Location = new System.Drawing.Point(10, 148);
      this.lblRclFunc_02.Name = "lblRclFunc_02";
      this.lblRclFunc_02.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_02.TabIndex = 13;
      this.lblRclFunc_02.Text = "Function 2";
      // 
      // cmbRclFunc_02
      // 
      this.cmbRclFunc_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_02.Location = new System.Drawing.Point(236, 148);
      this.cmbRclFunc_02.Name = "cmbRclFunc_02";
      this.cmbRclFunc_02.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_02.TabIndex = 14;
      // 
      // sbRcl_PriSpeed
      // 
      this.sbRcl_PriSpeed.AutoSize = false;
      this.sbRcl_PriSpeed.Location = new System.Drawing.Point(542, 148);
      this.sbRcl_PriSpeed.Maximum = 5;
      this.sbRcl_PriSpeed.Name = "sbRcl_PriSpeed";
      this.sbRcl_PriSpeed.Size = new System.Drawing.Size(200, 28);
      this.sbRcl_PriSpeed.TabIndex = 15;
      this.sbRcl_PriSpeed.TickFrequency = 1;
      this.sbRcl_PriSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
      this.sbRcl_PriSpeed.Scroll += new System.EventHandler(this.sbRcl_PriSpeed_Scroll);
      // 
      // lblRcl_PriSpeed
      // 
      this.lblRcl_PriSpeed.Location = new System.Drawing.Point(748, 148);
      this.lblRcl_PriSpeed.Name = "lblRcl_PriSpeed";
      this.lblRcl_PriSpeed.Size = new System.Drawing.Size(140, 20);
      this.lblRcl_PriSpeed.TabIndex = 16;
      this.lblRcl_PriSpeed.Text = "";
      // 
      // lblRclFunc_03
      // 
      this.lblRclFunc_03.Location = new System.Drawing.Point(10, 182);
      this.lblRclFunc_03.Name = "lblRclFunc_03";
      this.lblRclFunc_03.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_03.TabIndex = 17;
      this.lblRclFunc_03.Text = "Function 3";
      // 
      // cmbRclFunc_03
      // 
      this.cmbRclFunc_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_03.Location = new System.Drawing.Point(236, 182);
      this.cmbRclFunc_03.Name = "cmbRclFunc_03";
      this.cmbRclFunc_03.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_03.TabIndex = 18;
      // 
      // sbRcl_HanSpeed
      // 
      this.sbRcl_HanSpeed.AutoSize = false;
      this.sbRcl_HanSpeed.Location = new System.Drawing.Point(542, 182);
      this.sbRcl_HanSpeed.Maximum = 5;
      this.sbRcl_HanSpeed.Name = "sbRcl_HanSpeed";
      this.sbRcl_HanSpeed.Size = new System.Drawing.Size(200, 28);
      this.sbRcl_HanSpeed.TabIndex = 19;
      this.sbRcl_HanSpeed.TickFrequency = 1;
      this.sbRcl_HanSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
      this.sbRcl_HanSpeed.Scroll += new System.EventHandler(this.sbRcl_HanSpeed_Scroll);
      // 
      // lblRcl_HanSpeed
      // 
      this.lblRcl_HanSpeed.Location = new System.Drawing.Point(748, 182);
      this.lblRcl_HanSpeed.Name = "lblRcl_HanSpeed";
      this.lblRcl_HanSpeed.Size = new System.Drawing.Size(140, 20);
      this.lblRcl_HanSpeed.TabIndex = 20;
      this.lblRcl_HanSpeed.Text = "";
      // 
      // lblRclFunc_04
      // 
      this.lblRclFunc_04.Location = new System.Drawing.Point(10, 216);
      this.lblRclFunc_04.Name = "lblRclFunc_04";
      this.lblRclFunc_04.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_04.TabIndex = 21;
      this.lblRclFunc_04.Text = "Function 4";
      // 
      // cmbRclFunc_04
      // 
      this.cmbRclFunc_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_04.Location = new System.Drawing.Point(236, 216);
      this.cmbRclFunc_04.Name = "cmbRclFunc_04";
      this.cmbRclFunc_04.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_04.TabIndex = 22;
      // 
      // sbRcl_Noudo
      // 
      this.sbRcl_Noudo.AutoSize = false;
      this.sbRcl_Noudo.Location = new System.Drawing.Point(542, 216);
      this.sbRcl_Noudo.Maximum = 10;
      this.sbRcl_Noudo.Name = "sbRcl_Noudo";
      this.sbRcl_Noudo.Size = new System.Drawing.Size(200, 28);
      this.sbRcl_Noudo.TabIndex = 23;
      this.sbRcl_Noudo.TickFrequency = 1;
      this.sbRcl_Noudo.TickStyle = System.Windows.Forms.TickStyle.None;
      this.sbRcl_Noudo.Scroll += new System.EventHandler(this.sbRcl_Noudo_Scroll);
      // 
      // lblRcl_Noudo
      // 
      this.lblRcl_Noudo.Location = new System.Drawing.Point(748, 216);
      this.lblRcl_Noudo.Name = "lblRcl_Noudo";
      this.lblRcl_Noudo.Size = new System.Drawing.Size(140, 20);
      this.lblRcl_Noudo.TabIndex = 24;
      this.lblRcl_Noudo.Text = "";
      // 
      // lblRclFunc_05
      // 
      this.lblRclFunc_05.Location = new System.Drawing.Point(10, 250);
      this.lblRclFunc_05.Name = "lblRclFunc_05";
      this.lblRclFunc_05.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_05.TabIndex = 25;
      this.lblRclFunc_05.Text = "Function 5";
      // 
      // cmbRclFunc_05
      // 
      this.cmbRclFunc_05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_05.Location = new System.Drawing.Point(236, 250);
      this.cmbRclFunc_05.Name = "cmbRclFunc_05";
      this.cmbRclFunc_05.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_05.TabIndex = 26;
      // 
      // sbRcl_CutSpeed
      // 
      this.sbRcl_CutSpeed.AutoSize = false;
      this.sbRcl_CutSpeed.Location = new System.Drawing.Point(542, 250);
      this.sbRcl_CutSpeed.Maximum = 5;
      this.sbRcl_CutSpeed.Minimum = 1;
      this.sbRcl_CutSpeed.Name = "sbRcl_CutSpeed";
      this.sbRcl_CutSpeed.Size = new System.Drawing.Size(200, 28);
      this.sbRcl_CutSpeed.TabIndex = 27;
      this.sbRcl_CutSpeed.TickFrequency = 1;
      this.sbRcl_CutSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
      this.sbRcl_CutSpeed.Value = 1;
      this.sbRcl_CutSpeed.Scroll += new System.EventHandler(this.sbRcl_CutSpeed_Scroll);
      // 
      // lblRcl_CutSpeed
      // 
      this.lblRcl_CutSpeed.Location = new System.Drawing.Point(748, 250);
      this.lblRcl_CutSpeed.Name = "lblRcl_CutSpeed";
      this.lblRcl_CutSpeed.Size = new System.Drawing.Size(140, 20);
      this.lblRcl_CutSpeed.TabIndex = 28;
      this.lblRcl_CutSpeed.Text = "";
      // 
      // lblRclFunc_06
      // 
      this.lblRclFunc_06.Location = new System.Drawing.Point(10, 284);
      this.lblRclFunc_06.Name = "lblRclFunc_06";
      this.lblRclFunc_06.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_06.TabIndex = 29;
      this.lblRclFunc_06.Text = "Function 6";
      // 
      // cmbRclFunc_06
      // 
      this.cmbRclFunc_06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_06.Location = new System.Drawing.Point(236, 284);
      this.cmbRclFunc_06.Name = "cmbRclFunc_06";
      this.cmbRclFunc_06.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_06.TabIndex = 30;
      // 
      // lblRclFunc_07
      // 
      this.lblRclFunc_07.Location = new System.Drawing.Point(10, 310);
      this.lblRclFunc_07.Name = "lblRclFunc_07";
      this.lblRclFunc_07.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_07.TabIndex = 31;
      this.lblRclFunc_07.Text = "Function 7";
      // 
      // cmbRclFunc_07
      // 
      this.cmbRclFunc_07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_07.Location = new System.Drawing.Point(236, 310);
      this.cmbRclFunc_07.Name = "cmbRclFunc_07";
      this.cmbRclFunc_07.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_07.TabIndex = 32;
      // 
      // lblRclFunc_08
      // 
      this.lblRclFunc_08.Location = new System.Drawing.Point(10, 336);
      this.lblRclFunc_08.Name = "lblRclFunc_08";
      this.lblRclFunc_08.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_08.TabIndex = 33;
      this.lblRclFunc_08.Text = "Function 8";
      // 
      // cmbRclFunc_08
      // 
      this.cmbRclFunc_08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_08.Location = new System.Drawing.Point(236, 336);
      this.cmbRclFunc_08.Name = "cmbRclFunc_08";
      this.cmbRclFunc_08.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_08.TabIndex = 34;
      // 
      // lblRclFunc_09
      // 
      this.lblRclFunc_09.Location = new System.Drawing.Point(10, 362);
      this.lblRclFunc_09.Name = "lblRclFunc_09";
      this.lblRclFunc_09.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_09.TabIndex = 35;
      this.lblRclFunc_09.Text = "Function 9";
      // 
      // cmbRclFunc_09
      // 
      this.cmbRclFunc_09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_09.Location = new System.Drawing.Point(236, 362);
      this.cmbRclFunc_09.Name = "cmbRclFunc_09";
      this.cmbRclFunc_09.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_09.TabIndex = 36;
      // 
      // lblRclFunc_10
      // 
      this.lblRclFunc_10.Location = new System.Drawing.Point(10, 388);
      this.lblRclFunc_10.Name = "lblRclFunc_10";
      this.lblRclFunc_10.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_10.TabIndex = 37;
      this.lblRclFunc_10.Text = "Function 10";
      // 
      // cmbRclFunc_10
      // 
      this.cmbRclFunc_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_10.Location = new System.Drawing.Point(236, 388);
      this.cmbRclFunc_10.Name = "cmbRclFunc_10";
      this.cmbRclFunc_10.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_10.TabIndex = 38;
      // 
      // lblRclFunc_11
      // 
      this.lblRclFunc_11.Location = new System.Drawing.Point(10, 414);
      this.lblRclFunc_11.Name = "lblRclFunc_11";
      this.lblRclFunc_11.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_11.TabIndex = 39;
      this.lblRclFunc_11.Text = "Function 11";
      // 
      // cmbRclFunc_11
      // 
      this.cmbRclFunc_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_11.Location = new System.Drawing.Point(236, 414);
      this.cmbRclFunc_11.Name = "cmbRclFunc_11";
      this.cmbRclFunc_11.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_11.TabIndex = 40;
      // 
      // lblRclFunc_12
      // 
      this.lblRclFunc_12.Location = new System.Drawing.Point(10, 440);
      this.lblRclFunc_12.Name = "lblRclFunc_12";
      this.lblRclFunc_12.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_12.TabIndex = 41;
      this.lblRclFunc_12.Text = "Function 12";
      // 
      // cmbRclFunc_12
      // 
      this.cmbRclFunc_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_12.Location = new System.Drawing.Point(236, 440);
      this.cmbRclFunc_12.Name = "cmbRclFunc_12";
      this.cmbRclFunc_12.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_12.TabIndex = 42;
      // 
      // lblRclFunc_13
      // 
      this.lblRclFunc_13.Location = new System.Drawing.Point(10, 466);
      this.lblRclFunc_13.Name = "lblRclFunc_13";
      this.lblRclFunc_13.Size = new System.Drawing.Size(220, 20);
      this.lblRclFunc_13.TabIndex = 43;
      this.lblRclFunc_13.Text = "Function 13";
      // 
      // cmbRclFunc_13
      // 
      this.cmbRclFunc_13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbRclFunc_13.Location = new System.Drawing.Point(236, 466);
      this.cmbRclFunc_13.Name = "cmbRclFunc_13";
      this.cmbRclFunc_13.Size = new System.Drawing.Size(300, 20);
      this.cmbRclFunc_13.TabIndex = 44;
      // 
      // btnRclFuncSend
      // 
      this.btnRclFuncSend.Location = new System.Drawing.Point(10, 492);
      this.btnRclFuncSend.Name = "btnRclFuncSend";
      this.btnRclFuncSend.Size = new System.Drawing.Size(200, 28);
      this.btnRclFuncSend.TabIndex = 45;
      this.btnRclFuncSend.Text = "Send the functions";
      this.btnRclFuncSend.Click += new System.EventHandler(this.btnRclFuncSend_Click);
      // 
      // ultraTabPageControl6
      // 
      this.ultraTabPageControl6.Controls.Add(this.lblReaderType);
      this.ultraTabPageControl6.Controls.Add(this.cmbReaderType);
      this.ultraTabPageControl6.Controls.Add(this.gbReaderCom);
      this.ultraTabPageControl6.Controls.Add(this.gbReader_Other);
      this.ultraTabPageControl6.Controls.Add(this.gbReader);
      this.ultraTabPageControl6.Controls.Add(this.gbReader_Image);
      this.ultraTabPageControl6.Name = "ultraTabPageControl6";
      // 
      // lblReaderType
      // 
      this.lblReaderType.Location = new System.Drawing.Point(8, 8);
      this.lblReaderType.Name = "lblReaderType";
      this.lblReaderType.Size = new System.Drawing.Size(100, 20);
      this.lblReaderType.TabIndex = 0;
      this.lblReaderType.Text = "Reader";
      // 
      // cmbReaderType
      // 
      this.cmbReaderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbReaderType.Location = new System.Drawing.Point(114, 8);
      this.cmbReaderType.Name = "cmbReaderType";
      this.cmbReaderType.Size = new System.Drawing.Size(240, 20);
      this.cmbReaderType.TabIndex = 1;
      this.cmbReaderType.SelectedIndexChanged += new System.EventHandler(this.cmbReaderType_SelectedIndexChanged);
      // 
      // gbReaderCom
      // 
      this.gbReaderCom.Controls.Add(this.lblPort_R);
      this.gbReaderCom.Controls.Add(this.lblReaderCom);
      this.gbReaderCom.Controls.Add(this.lblBaudrate_R);
      this.gbReaderCom.Controls.Add(this.cmbBaudrate_R);
      this.gbReaderCom.Controls.Add(this.lblDataBits_R);
      this.gbReaderCom.Controls.Add(this.cmbDataBits_R);
      this.gbReaderCom.Controls.Add(this.lblStopBits_R);
      this.gbReaderCom.Controls.Add(this.cmbStopBits_R);
      this.gbReaderCom.Controls.Add(this.lblParity_R);
      this.gbReaderCom.Controls.Add(this.cmbParity_R);
      this.gbReaderCom.Controls.Add(this.lblFlowCtrl_R);
      this.gbReaderCom.Controls.Add(this.cmbFlowCtrl_R);
      this.gbReaderCom.Location = new System.Drawing.Point(8, 36);
      this.gbReaderCom.Name = "gbReaderCom";
      this.gbReaderCom.Size = new System.Drawing.Size(290, 180);
      this.gbReaderCom.TabIndex = 2;
      this.gbReaderCom.Text = "Communication";
      // 
      // lblPort_R
      // 
      this.lblPort_R.Location = new System.Drawing.Point(10, 20);
      this.lblPort_R.Name = "lblPort_R";
      this.lblPort_R.Size = new System.Drawing.Size(100, 20);
      this.lblPort_R.TabIndex = 0;
      this.lblPort_R.Text = "Port";
      // 
      // lblReaderCom
      // 
      this.lblReaderCom.Location = new System.Drawing.Point(116, 20);
      this.lblReaderCom.Name = "lblReaderCom";
      this.lblReaderCom.Size = new System.Drawing.Size(100, 20);
      this.lblReaderCom.TabIndex = 1;
      this.lblReaderCom.Text = "";
      // 
      // lblBaudrate_R
      // 
      this.lblBaudrate_R.Location = new System.Drawing.Point(10, 46);
      this.lblBaudrate_R.Name = "lblBaudrate_R";
      this.lblBaudrate_R.Size = new System.Drawing.Size(100, 20);
      this.lblBaudrate_R.TabIndex = 2;
      this.lblBaudrate_R.Text = "Baud rate";
      // 
      // cmbBaudrate_R
      // 
      this.cmbBaudrate_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.cmbBaudrate_R.Location = new System.Drawing.Point(116, 46);
      this.cmbBaudrate_R.Name = "cmbBaudrate_R";
      this.cmbBaudrate_R.Size = new System.Drawing.Size(100, 20);
      this.cmbBaudrate_R.TabIndex = 3;
      // 
      // lblDataBits_R
      // 
      this.lblDataBits_R.Location = new System.Drawing.Point(10, 72);
      this.lblDataBits_R.Name = "lblDataBits_R";
      this.lblDataBits_R.Size = new System.Drawing.Size(100, 20);
      this.lblDataBits_R.TabIndex = 4;
      this.lblDataBits_R.Text = "Data bits";
      // 
      // cmbDataBits_R
      // 
      this.cmbDataBits_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.cmbDataBits_R.Items.AddRange(new object[] {
      "7",
      "8"});
      this.cmbDataBits_R.Location = new System.Drawing.Point(116, 72);
      this.cmbDataBits_R.Name = "cmbDataBits_R";
      this.cmbDataBits_R.Size = new System.Drawing.Size(100, 20);
      this.cmbDataBits_R.TabIndex = 5;
      // 
      // lblStopBits_R
      // 
      this.lblStopBits_R.Location = new System.Drawing.Point(10, 98);
      this.lblStopBits_R.Name = "lblStopBits_R";
      this.lblStopBits_R.Size = new System.Drawing.Size(100, 20);
      this.lblStopBits_R.TabIndex = 6;
      this.lblStopBits_R.Text = "Stop bits";
      // 
      // cmbStopBits_R
      // 
      this.cmbStopBits_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.cmbStopBits_R.Items.AddRange(new object[] {
      "1",
      "2"});
      this.cmbStopBits_R.Location = new System.Drawing.Point(116, 98);
      this.cmbStopBits_R.Name = "cmbStopBits_R";
      this.cmbStopBits_R.Size = new System.Drawing.Size(100, 20);
      this.cmbStopBits_R.TabIndex = 7;
      // 
      // lblParity_R
      // 
      this.lblParity_R.Location = new System.Drawing.Point(10, 124);
      this.lblParity_R.Name = "lblParity_R";
      this.lblParity_R.Size = new System.Drawing.Size(100, 20);
      this.lblParity_R.TabIndex = 8;
      this.lblParity_R.Text = "Parity";
      // 
      // cmbParity_R
      // 
      this.cmbParity_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbParity_R.Items.AddRange(new object[] {
      "None",
      "Odd",
      "Even",
      "Mark",
      "Space"});
      this.cmbParity_R.Location = new System.Drawing.Point(116, 124);
      this.cmbParity_R.Name = "cmbParity_R";
      this.cmbParity_R.Size = new System.Drawing.Size(140, 20);
      this.cmbParity_R.TabIndex = 9;
      // 
      // lblFlowCtrl_R
      // 
      this.lblFlowCtrl_R.Location = new System.Drawing.Point(10, 150);
      this.lblFlowCtrl_R.Name = "lblFlowCtrl_R";
      this.lblFlowCtrl_R.Size = new System.Drawing.Size(100, 20);
      this.lblFlowCtrl_R.TabIndex = 10;
      this.lblFlowCtrl_R.Text = "Flow control";
      // 
      // cmbFlowCtrl_R
      // 
      this.cmbFlowCtrl_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFlowCtrl_R.Items.AddRange(new object[] {
      "None",
      "Xon/Xoff",
      "RTS/CTS",
      "RTS/CTS + Xon/Xoff"});
      this.cmbFlowCtrl_R.Location = new System.Drawing.Point(116, 150);
      this.cmbFlowCtrl_R.Name = "cmbFlowCtrl_R";
      this.cmbFlowCtrl_R.Size = new System.Drawing.Size(140, 20);
      this.cmbFlowCtrl_R.TabIndex = 11;
      // 
      // gbReader_Other
      // 
      this.gbReader_Other.Controls.Add(this.lblReaderTri);
      this.gbReader_Other.Controls.Add(this.txtReaderTri);
      this.gbReader_Other.Controls.Add(this.btnReadCR);
      this.gbReader_Other.Controls.Add(this.btnBarReadCROff);
      this.gbReader_Other.Location = new System.Drawing.Point(8, 222);
      this.gbReader_Other.Name = "gbReader_Other";
      this.gbReader_Other.Size = new System.Drawing.Size(290, 81);
      this.gbReader_Other.TabIndex = 3;
      this.gbReader_Other.Text = "Other reader";
      // 
      // lblReaderTri
      // 
      this.lblReaderTri.Location = new System.Drawing.Point(10, 20);
      this.lblReaderTri.Name = "lblReaderTri";
      this.lblReaderTri.Size = new System.Drawing.Size(90, 20);
      this.lblReaderTri.TabIndex = 0;
      this.lblReaderTri.Text = "Trigger";
      // 
      // txtReaderTri
      // 
      this.txtReaderTri.Location = new System.Drawing.Point(106, 20);
      this.txtReaderTri.Name = "txtReaderTri";
      this.txtReaderTri.Size = new System.Drawing.Size(164, 19);
      this.txtReaderTri.TabIndex = 1;
      // 
      // btnReadCR
      // 
      this.btnReadCR.Location = new System.Drawing.Point(10, 46);
      this.btnReadCR.Name = "btnReadCR";
      this.btnReadCR.Size = new System.Drawing.Size(100, 25);
      this.btnReadCR.TabIndex = 2;
      this.btnReadCR.Text = "Insert CR";
      this.btnReadCR.Click += new System.EventHandler(this.btnReadCR_Click);
      // 
      // btnBarReadCROff
      // 
      this.btnBarReadCROff.Location = new System.Drawing.Point(116, 46);
      this.btnBarReadCROff.Name = "btnBarReadCROff";
      this.btnBarReadCROff.Size = new System.Drawing.Size(100, 25);
      this.btnBarReadCROff.TabIndex = 3;
      this.btnBarReadCROff.Text = "CR off";
      this.btnBarReadCROff.Visible = false;
      this.btnBarReadCROff.Click += new System.EventHandler(this.btnBarReadCROff_Click_1);
      // 
      // gbReader
      // 
      this.gbReader.Controls.Add(this.gbReadBarType);
      this.gbReader.Controls.Add(this.chkReaderMal);
      this.gbReader.Controls.Add(this.chkReaderMal2);
      this.gbReader.Controls.Add(this.chkReaderMal3);
      this.gbReader.Controls.Add(this.chkRerderLoop);
      this.gbReader.Controls.Add(this.nudReaderCnt);
      this.gbReader.Controls.Add(this.lblReaderTimeout);
      this.gbReader.Controls.Add(this.nudReadTimeOut);
      this.gbReader.Controls.Add(this.btnSendReader);
      this.gbReader.Location = new System.Drawing.Point(306, 36);
      this.gbReader.Name = "gbReader";
      this.gbReader.Size = new System.Drawing.Size(300, 530);
      this.gbReader.TabIndex = 4;
      this.gbReader.Text = "Reader settings";
      this.gbReader.Enter += new System.EventHandler(this.gbReader_Enter);
      // 
      // gbReadBarType
      // 
      this.gbReadBarType.Controls.Add(this.lblReadBarcode);
      this.gbReadBarType.Controls.Add(this.chkReadBar_00);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_00);
      this.gbReadBarType.Controls.Add(this.chkReadBar_01);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_01);
      this.gbReadBarType.Controls.Add(this.chkReadBar_02);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_02);
      this.gbReadBarType.Controls.Add(this.lblITFKeta);
      this.gbReadBarType.Controls.Add(this.nudITFKeta);
      this.gbReadBarType.Controls.Add(this.chkReadBar_03);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_03);
      this.gbReadBarType.Controls.Add(this.chkReadBar_04);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_04);
      this.gbReadBarType.Controls.Add(this.chkReadBar_05);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_05);
      this.gbReadBarType.Controls.Add(this.chkReadBar_06);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_06);
      this.gbReadBarType.Controls.Add(this.chkReadBar_07);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_07);
      this.gbReadBarType.Controls.Add(this.lblRead2DCode);
      this.gbReadBarType.Controls.Add(this.chkReadBar_08);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_08);
      this.gbReadBarType.Controls.Add(this.chkReadBar_09);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_09);
      this.gbReadBarType.Controls.Add(this.chkReadBar_10);
      this.gbReadBarType.Controls.Add(this.nudReaderMulti_10);
      this.gbReadBarType.Location = new System.Drawing.Point(10, 20);
      this.gbReadBarType.Name = "gbReadBarType";
      this.gbReadBarType.Size = new System.Drawing.Size(280, 362);
      this.gbReadBarType.TabIndex = 0;
      this.gbReadBarType.Text = "Code types";
      // 
      // lblReadBarcode
      // 
      this.lblReadBarcode.Location = new System.Drawing.Point(10, 20);
      this.lblReadBarcode.Name = "lblReadBarcode";
      this.lblReadBarcode.Size = new System.Drawing.Size(240, 20);
      this.lblReadBarcode.TabIndex = 0;
      this.lblReadBarcode.Text = "Barcode";
      // 
      // chkReadBar_00
      // 
      this.chkReadBar_00.Location = new System.Drawing.Point(10, 46);
      this.chkReadBar_00.Name = "chkReadBar_00";
      this.chkReadBar_00.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_00.TabIndex = 1;
      this.chkReadBar_00.Text = "UPC-A";
      this.chkReadBar_00.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_00
      // 
      this.nudReaderMulti_00.Location = new System.Drawing.Point(130, 46);
      this.nudReaderMulti_00.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_00.Name = "nudReaderMulti_00";
      this.nudReaderMulti_00.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_00.TabIndex = 2;
      this.nudReaderMulti_00.Visible = false;
      this.nudReaderMulti_00.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReadBar_01
      // 
      this.chkReadBar_01.Location = new System.Drawing.Point(10, 72);
      this.chkReadBar_01.Name = "chkReadBar_01";
      this.chkReadBar_01.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_01.TabIndex = 3;
      this.chkReadBar_01.Text = "EAN-13";
      this.chkReadBar_01.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_01
      // 
      this.nudReaderMulti_01.Location = new System.Drawing.Point(130, 72);
      this.nudReaderMulti_01.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_01.Name = "nudReaderMulti_01";
      this.nudReaderMulti_01.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_01.TabIndex = 4;
      this.nudReaderMulti_01.Visible = false;
      this.nudReaderMulti_01.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReadBar_02
      // 
      this.chkReadBar_02.Location = new System.Drawing.Point(10, 98);
      this.chkReadBar_02.Name = "chkReadBar_02";
      this.chkReadBar_02.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_02.TabIndex = 5;
      this.chkReadBar_02.Text = "ITF";
      this.chkReadBar_02.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_02
      // 
      this.nudReaderMulti_02.Location = new System.Drawing.Point(130, 98);
      this.nudReaderMulti_02.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_02.Name = "nudReaderMulti_02";
      this.nudReaderMulti_02.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_02.TabIndex = 6;
      this.nudReaderMulti_02.Visible = false;
      this.nudReaderMulti_02.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // lblITFKeta
      // 
      this.lblITFKeta.Location = new System.Drawing.Point(180, 98);
      this.lblITFKeta.Name = "lblITFKeta";
      this.lblITFKeta.Size = new System.Drawing.Size(44, 20);
      this.lblITFKeta.TabIndex = 7;
      this.lblITFKeta.Text = "Digits";
      this.lblITFKeta.Visible = false;
      // 
      // nudITFKeta
      // 
      this.nudITFKeta.Location = new System.Drawing.Point(230, 98);
      this.nudITFKeta.Maximum = new decimal(new int[] {99, 0, 0, 0});
      this.nudITFKeta.Name = "nudITFKeta";
      this.nudITFKeta.Size = new System.Drawing.Size(44, 19);
      this.nudITFKeta.TabIndex = 8;
      this.nudITFKeta.Visible = false;
      // 
      // chkReadBar_03
      // 
      this.chkReadBar_03.Location = new System.Drawing.Point(10, 124);
      this.chkReadBar_03.Name = "chkReadBar_03";
      this.chkReadBar_03.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_03.TabIndex = 9;
      this.chkReadBar_03.Text = "ITF check digit";
      this.chkReadBar_03.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_03
      // 
      this.nudReaderMulti_03.Location = new System.Drawing.Point(130, 124);
      this.nudReaderMulti_03.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_03.Name = "nudReaderMulti_03";
      this.nudReaderMulti_03.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_03.TabIndex = 10;
      this.nudReaderMulti_03.Visible = false;
      this.nudReaderMulti_03.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReadBar_04
      // 
      this.chkReadBar_04.Location = new System.Drawing.Point(10, 150);
      this.chkReadBar_04.Name = "chkReadBar_04";
      this.chkReadBar_04.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_04.TabIndex = 11;
      this.chkReadBar_04.Text = "CODABAR";
      this.chkReadBar_04.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_04
      // 
      this.nudReaderMulti_04.Location = new System.Drawing.Point(130, 150);
      this.nudReaderMulti_04.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_04.Name = "nudReaderMulti_04";
      this.nudReaderMulti_04.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_04.TabIndex = 12;
      this.nudReaderMulti_04.Visible = false;
      this.nudReaderMulti_04.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReadBar_05
      // 
      this.chkReadBar_05.Location = new System.Drawing.Point(10, 176);
      this.chkReadBar_05.Name = "chkReadBar_05";
      this.chkReadBar_05.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_05.TabIndex = 13;
      this.chkReadBar_05.Text = "UPC-E";
      this.chkReadBar_05.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_05
      // 
      this.nudReaderMulti_05.Location = new System.Drawing.Point(130, 176);
      this.nudReaderMulti_05.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_05.Name = "nudReaderMulti_05";
      this.nudReaderMulti_05.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_05.TabIndex = 14;
      this.nudReaderMulti_05.Visible = false;
      this.nudReaderMulti_05.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReadBar_06
      // 
      this.chkReadBar_06.Location = new System.Drawing.Point(10, 202);
      this.chkReadBar_06.Name = "chkReadBar_06";
      this.chkReadBar_06.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_06.TabIndex = 15;
      this.chkReadBar_06.Text = "EAN-8";
      this.chkReadBar_06.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_06
      // 
      this.nudReaderMulti_06.Location = new System.Drawing.Point(130, 202);
      this.nudReaderMulti_06.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_06.Name = "nudReaderMulti_06";
      this.nudReaderMulti_06.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_06.TabIndex = 16;
      this.nudReaderMulti_06.Visible = false;
      this.nudReaderMulti_06.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReadBar_07
      // 
      this.chkReadBar_07.Location = new System.Drawing.Point(10, 228);
      this.chkReadBar_07.Name = "chkReadBar_07";
      this.chkReadBar_07.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_07.TabIndex = 17;
      this.chkReadBar_07.Text = "CODE39";
      this.chkReadBar_07.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_07
      // 
      this.nudReaderMulti_07.Location = new System.Drawing.Point(130, 228);
      this.nudReaderMulti_07.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_07.Name = "nudReaderMulti_07";
      this.nudReaderMulti_07.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_07.TabIndex = 18;
      this.nudReaderMulti_07.Visible = false;
      this.nudReaderMulti_07.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // lblRead2DCode
      // 
      this.lblRead2DCode.Location = new System.Drawing.Point(10, 254);
      this.lblRead2DCode.Name = "lblRead2DCode";
      this.lblRead2DCode.Size = new System.Drawing.Size(240, 20);
      this.lblRead2DCode.TabIndex = 19;
      this.lblRead2DCode.Text = "2D code";
      // 
      // chkReadBar_08
      // 
      this.chkReadBar_08.Location = new System.Drawing.Point(10, 280);
      this.chkReadBar_08.Name = "chkReadBar_08";
      this.chkReadBar_08.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_08.TabIndex = 20;
      this.chkReadBar_08.Text = "Code128";
      this.chkReadBar_08.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_08
      // 
      this.nudReaderMulti_08.Location = new System.Drawing.Point(130, 280);
      this.nudReaderMulti_08.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_08.Name = "nudReaderMulti_08";
      this.nudReaderMulti_08.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_08.TabIndex = 21;
      this.nudReaderMulti_08.Visible = false;
      this.nudReaderMulti_08.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReadBar_09
      // 
      this.chkReadBar_09.Location = new System.Drawing.Point(10, 306);
      this.chkReadBar_09.Name = "chkReadBar_09";
      this.chkReadBar_09.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_09.TabIndex = 22;
      this.chkReadBar_09.Text = "CODE39 full ASCII";
      this.chkReadBar_09.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_09
      // 
      this.nudReaderMulti_09.Location = new System.Drawing.Point(130, 306);
      this.nudReaderMulti_09.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_09.Name = "nudReaderMulti_09";
      this.nudReaderMulti_09.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_09.TabIndex = 23;
      this.nudReaderMulti_09.Visible = false;
      this.nudReaderMulti_09.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReadBar_10
      // 
      this.chkReadBar_10.Location = new System.Drawing.Point(10, 332);
      this.chkReadBar_10.Name = "chkReadBar_10";
      this.chkReadBar_10.Size = new System.Drawing.Size(114, 20);
      this.chkReadBar_10.TabIndex = 24;
      this.chkReadBar_10.Text = "2 of 5 (NEC)";
      this.chkReadBar_10.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      // 
      // nudReaderMulti_10
      // 
      this.nudReaderMulti_10.Location = new System.Drawing.Point(130, 332);
      this.nudReaderMulti_10.Maximum = new decimal(new int[] {49, 0, 0, 0});
      this.nudReaderMulti_10.Name = "nudReaderMulti_10";
      this.nudReaderMulti_10.Size = new System.Drawing.Size(44, 19);
      this.nudReaderMulti_10.TabIndex = 25;
      this.nudReaderMulti_10.Visible = false;
      this.nudReaderMulti_10.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      // 
      // chkReaderMal
      // 
      this.chkReaderMal.Location = new System.Drawing.Point(10, 388);
      this.chkReaderMal.Name = "chkReaderMal";
      this.chkReaderMal.Size = new System.Drawing.Size(270, 20);
      this.chkReaderMal.TabIndex = 1;
      this.chkReaderMal.Text = "Read several codes";
      this.chkReaderMal.CheckedChanged += new System.EventHandler(this.chkReaderMal_CheckedChanged);
      // 
      // chkReaderMal2
      // 
      this.chkReaderMal2.Location = new System.Drawing.Point(10, 414);
      this.chkReaderMal2.Name = "chkReaderMal2";
      this.chkReaderMal2.Size = new System.Drawing.Size(130, 20);
      this.chkReaderMal2.TabIndex = 2;
      this.chkReaderMal2.Text = "Mixed";
      this.chkReaderMal2.Visible = false;
      this.chkReaderMal2.CheckedChanged += new System.EventHandler(this.chkReaderMal2_CheckedChanged);
      // 
      // chkReaderMal3
      // 
      this.chkReaderMal3.Location = new System.Drawing.Point(146, 414);
      this.chkReaderMal3.Name = "chkReaderMal3";
      this.chkReaderMal3.Size = new System.Drawing.Size(130, 20);
      this.chkReaderMal3.TabIndex = 3;
      this.chkReaderMal3.Text = "Same codes";
      this.chkReaderMal3.Visible = false;
      this.chkReaderMal3.CheckedChanged += new System.EventHandler(this.chkReaderMal2_CheckedChanged);
      // 
      // chkRerderLoop
      // 
      this.chkRerderLoop.Location = new System.Drawing.Point(10, 440);
      this.chkRerderLoop.Name = "chkRerderLoop";
      this.chkRerderLoop.Size = new System.Drawing.Size(180, 20);
      this.chkRerderLoop.TabIndex = 4;
      this.chkRerderLoop.Text = "Repeat reading";
      this.chkRerderLoop.CheckedChanged += new System.EventHandler(this.chkRerderLoop_CheckedChanged);
      // 
      // nudReaderCnt
      // 
      this.nudReaderCnt.Location = new System.Drawing.Point(196, 440);
      this.nudReaderCnt.Maximum = new decimal(new int[] {4, 0, 0, 0});
      this.nudReaderCnt.Minimum = new decimal(new int[] {1, 0, 0, 0});
      this.nudReaderCnt.Name = "nudReaderCnt";
      this.nudReaderCnt.Size = new System.Drawing.Size(50, 19);
      this.nudReaderCnt.TabIndex = 5;
      this.nudReaderCnt.Value = new decimal(new int[] {1, 0, 0, 0});
      this.nudReaderCnt.Visible = false;
      this.nudReaderCnt.ValueChanged += new System.EventHandler(this.nudReader_ValueChanged);
      // 
      // lblReaderTimeout
      // 
      this.lblReaderTimeout.Location = new System.Drawing.Point(10, 466);
      this.lblReaderTimeout.Name = "lblReaderTimeout";
      this.lblReaderTimeout.Size = new System.Drawing.Size(120, 20);
      this.lblReaderTimeout.TabIndex = 6;
      this.lblReaderTimeout.Text = "Time-out (ms)";
      // 
      // nudReadTimeOut
      // 
      this.nudReadTimeOut.Increment = new decimal(new int[] {100, 0, 0, 0});
      this.nudReadTimeOut.Location = new System.Drawing.Point(136, 466);
      this.nudReadTimeOut.Maximum = new decimal(new int[] {99900, 0, 0, 0});
      this.nudReadTimeOut.Name = "nudReadTimeOut";
      this.nudReadTimeOut.Size = new System.Drawing.Size(80, 19);
      this.nudReadTimeOut.TabIndex = 7;
      // 
      // btnSendReader
      // 
      this.btnSendReader.Location = new System.Drawing.Point(10, 492);
      this.btnSendReader.Name = "btnSendReader";
      this.btnSendReader.Size = new System.Drawing.Size(170, 28);
      this.btnSendReader.TabIndex = 8;
      this.btnSendReader.Text = "Send to the reader";
      this.btnSendReader.Click += new System.EventHandler(this.btnSendReader_Click);
      // 
      // gbReader_Image
      // 
      this.gbReader_Image.Controls.Add(this.utabReader);
      this.gbReader_Image.Controls.Add(this.picBarImage);
      this.gbReader_Image.Controls.Add(this.btnCapture);
      this.gbReader_Image.Controls.Add(this.btnBarReadTest);
      this.gbReader_Image.Controls.Add(this.gbReaderArea);
      this.gbReader_Image.Location = new System.Drawing.Point(614, 36);
      this.gbReader_Image.Name = "gbReader_Image";
      this.gbReader_Image.Size = new System.Drawing.Size(366, 447);
      this.gbReader_Image.TabIndex = 5;
      this.gbReader_Image.Text = "Image";
      // 
      // utabReader
      // 
      this.utabReader.Location = new System.Drawing.Point(10, 18);
      this.utabReader.Name = "utabReader";
      this.utabReader.Size = new System.Drawing.Size(346, 26);
      this.utabReader.TabIndex = 0;
      ultraTab7.TabPage = this.ultraTabPageControl7;
      ultraTab7.Key = "All";
      ultraTab7.Text = "All";
      ultraTab8.TabPage = this.ultraTabPageControl8;
      ultraTab8.Key = "Area1";
      ultraTab8.Text = "Area 1";
      ultraTab9.TabPage = this.ultraTabPageControl9;
      ultraTab9.Key = "Area2";
      ultraTab9.Text = "Area 2";
      ultraTab9.Visible = false;
      ultraTab10.TabPage = this.ultraTabPageControl10;
      ultraTab10.Key = "Area3";
      ultraTab10.Text = "Area 3";
      ultraTab10.Visible = false;
      ultraTab11.TabPage = this.ultraTabPageControl11;
      ultraTab11.Key = "Area4";
      ultraTab11.Text = "Area 4";
      ultraTab11.Visible = false;
      this.utabReader.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
      ultraTab7,
      ultraTab8,
      ultraTab9,
      ultraTab10,
      ultraTab11});
      this.utabReader.SelectedIndex = 1;
      this.utabReader.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utabReader_SelectedTabChanged);
      // 
      // ultraTabPageControl7
      // 
      this.ultraTabPageControl7.Name = "ultraTabPageControl7";
      // 
      // ultraTabPageControl8
      // 
      this.ultraTabPageControl8.Name = "ultraTabPageControl8";
      // 
      // ultraTabPageControl9
      // 
      this.ultraTabPageControl9.Name = "ultraTabPageControl9";
      // 
      // ultraTabPageControl10
      // 
      this.ultraTabPageControl10.Name = "ultraTabPageControl10";
      // 
      // ultraTabPageControl11
      // 
      this.ultraTabPageControl11.Name = "ultraTabPageControl11";
      // 
      // picBarImage
      // 
      this.picBarImage.BackColor = System.Drawing.Color.White;
      this.picBarImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picBarImage.Location = new System.Drawing.Point(10, 48);
      this.picBarImage.Name = "picBarImage";
      this.picBarImage.Size = new System.Drawing.Size(339, 216);
      this.picBarImage.TabIndex = 1;
      this.picBarImage.Paint += new System.Windows.Forms.PaintEventHandler(this.picBarImage_Paint);
      this.picBarImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBarImage_MouseDown);
      this.picBarImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBarImage_MouseMove);
      this.picBarImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBarImage_MouseUp);
      // 
      // btnCapture
      // 
      this.btnCapture.Location = new System.Drawing.Point(10, 270);
      this.btnCapture.Name = "btnCapture";
      this.btnCapture.Size = new System.Drawing.Size(160, 28);
      this.btnCapture.TabIndex = 2;
      this.btnCapture.Text = "Capture image";
      this.btnCapture.Visible = false;
      this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
      // 
      // btnBarReadTest
      // 
      this.btnBarReadTest.Location = new System.Drawing.Point(176, 270);
      this.btnBarReadTest.Name = "btnBarReadTest";
      this.btnBarReadTest.Size = new System.Drawing.Size(160, 28);
      this.btnBarReadTest.TabIndex = 3;
      this.btnBarReadTest.Text = "Read test";
      this.btnBarReadTest.Visible = false;
      this.btnBarReadTest.Click += new System.EventHandler(this.btnBarReadTest_Click);
      // 
      // gbReaderArea
      // 
      this.gbReaderArea.Controls.Add(this.nudReadT);
      this.gbReaderArea.Controls.Add(this.nudReadL);
      this.gbReaderArea.Controls.Add(this.nudReadR);
      this.gbReaderArea.Controls.Add(this.nudReadB);
      this.gbReaderArea.Controls.Add(this.btnSetAreaAll);
      this.gbReaderArea.Controls.Add(this.btnSendReader2);
      this.gbReaderArea.Location = new System.Drawing.Point(10, 304);
      this.gbReaderArea.Name = "gbReaderArea";
      this.gbReaderArea.Size = new System.Drawing.Size(346, 133);
      this.gbReaderArea.TabIndex = 4;
      this.gbReaderArea.Text = "Read area";
      // 
      // nudReadT
      // 
      this.nudReadT.Location = new System.Drawing.Point(143, 20);
      this.nudReadT.Maximum = new decimal(new int[] {1024, 0, 0, 0});
      this.nudReadT.Name = "nudReadT";
      this.nudReadT.Size = new System.Drawing.Size(60, 19);
      this.nudReadT.TabIndex = 0;
      this.nudReadT.ValueChanged += new System.EventHandler(this.nudReadT_ValueChanged);
      // 
      // nudReadL
      // 
      this.nudReadL.Location = new System.Drawing.Point(73, 45);
      this.nudReadL.Maximum = new decimal(new int[] {1280, 0, 0, 0});
      this.nudReadL.Name = "nudReadL";
      this.nudReadL.Size = new System.Drawing.Size(60, 19);
      this.nudReadL.TabIndex = 1;
      this.nudReadL.ValueChanged += new System.EventHandler(this.nudReadT_ValueChanged);
      // 
      // nudReadR
      // 
      this.nudReadR.Location = new System.Drawing.Point(213, 45);
      this.nudReadR.Maximum = new decimal(new int[] {1280, 0, 0, 0});
      this.nudReadR.Name = "nudReadR";
      this.nudReadR.Size = new System.Drawing.Size(60, 19);
      this.nudReadR.TabIndex = 2;
      this.nudReadR.ValueChanged += new System.EventHandler(this.nudReadT_ValueChanged);
      // 
      // nudReadB
      // 
      this.nudReadB.Location = new System.Drawing.Point(143, 70);
      this.nudReadB.Maximum = new decimal(new int[] {1024, 0, 0, 0});
      this.nudReadB.Name = "nudReadB";
      this.nudReadB.Size = new System.Drawing.Size(60, 19);
      this.nudReadB.TabIndex = 3;
      this.nudReadB.ValueChanged += new System.EventHandler(this.nudReadT_ValueChanged);
      // 
      // btnSetAreaAll
      // 
      this.btnSetAreaAll.Location = new System.Drawing.Point(10, 95);
      this.btnSetAreaAll.Name = "btnSetAreaAll";
      this.btnSetAreaAll.Size = new System.Drawing.Size(150, 28);
      this.btnSetAreaAll.TabIndex = 4;
      this.btnSetAreaAll.Text = "Whole area";
      this.btnSetAreaAll.Click += new System.EventHandler(this.btnGetBarImage_Click);
      // 
      // btnSendReader2
      // 
      this.btnSendReader2.Location = new System.Drawing.Point(166, 95);
      this.btnSendReader2.Name = "btnSendReader2";
      this.btnSendReader2.Size = new System.Drawing.Size(150, 28);
      this.btnSendReader2.TabIndex = 5;
      this.btnSendReader2.Text = "Send to the reader";
      this.btnSendReader2.Click += new System.EventHandler(this.btnSetBarRead_Click);
      // 
      // cmdOk
      // 
      this.cmdOk.Location = new System.Drawing.Point(798, 656);
      this.cmdOk.Name = "cmdOk";
      this.cmdOk.Size = new System.Drawing.Size(90, 28);
      this.cmdOk.TabIndex = 1;
      this.cmdOk.Text = "OK";
      this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
      // 
      // cmdCancel
      // 
      this.cmdCancel.Location = new System.Drawing.Point(898, 656);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(90, 28);
      this.cmdCancel.TabIndex = 2;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // timer1
      // 
      this.timer1.Interval = 500;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // imageListPrinter
      // 
      this.imageListPrinter.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.imageListPrinter.ImageSize = new System.Drawing.Size(16, 16);
      this.imageListPrinter.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListPrinter.Images.Add(new System.Drawing.Bitmap(16, 16));
      this.imageListPrinter.Images.Add(new System.Drawing.Bitmap(16, 16));
      this.imageListPrinter.Images.Add(new System.Drawing.Bitmap(16, 16));
      this.imageListPrinter.Images.Add(new System.Drawing.Bitmap(16, 16));
      this.imageListPrinter.Images.Add(new System.Drawing.Bitmap(16, 16));
      this.imageListPrinter.Images.Add(new System.Drawing.Bitmap(16, 16));
      this.imageListPrinter.Images.Add(new System.Drawing.Bitmap(16, 16));
      // 
      // imageListLSize
      // 
      this.imageListLSize.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.imageListLSize.ImageSize = new System.Drawing.Size(96, 72);
      this.imageListLSize.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      this.imageListLSize.Images.Add(new System.Drawing.Bitmap(96, 72));
      // 
      // frmPageSetting
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.cmdCancel;
      this.ClientSize = new System.Drawing.Size(1000, 692);
      this.Controls.Add(this.utabPage);
      this.Controls.Add(this.cmdOk);
      this.Controls.Add(this.cmdCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmPageSetting";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Printer and Page Setting";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPageSetting_KeyDown);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPageSetting_KeyUp);
      ((System.ComponentModel.ISupportInitialize)(this.numJobChkCnt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPaperWidth)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPaperHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblWidth)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLabelPitch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLabelSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblCntLength)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblCntSide)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiTop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiSpaceTB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiSpaceLR)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.piPreview)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFTOff)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFHakuri)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLDensity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLPeelPosi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSICutPosi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSITOffPosi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSISundou)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSITOffTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSILabelNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSIInterval)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSLBatchCutCnt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFBatchCutCnt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudBarRaedWait_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudBarRaedWait)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Top)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Left)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_CutTop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_PriSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_HanSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Noudo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_CutSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_00)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_01)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_02)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudITFKeta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_03)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_04)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_05)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_06)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_07)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_08)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_09)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderCnt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadTimeOut)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBarImage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadR)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadB)).EndInit();
      this.utabPage.ResumeLayout(false);
      this.ultraTabPageControl1.ResumeLayout(false);
      this.ultraTabPageControl1.PerformLayout();
      this.gbCommSetting.ResumeLayout(false);
      this.gbCommSetting.PerformLayout();
      this.grpJob.ResumeLayout(false);
      this.grpJob.PerformLayout();
      this.ultraTabPageControl2.ResumeLayout(false);
      this.ultraTabPageControl2.PerformLayout();
      this.grpFormSize.ResumeLayout(false);
      this.grpFormSize.PerformLayout();
      this.gbUserPaperSize.ResumeLayout(false);
      this.gbUserPaperSize.PerformLayout();
      this.grpLabelSize.ResumeLayout(false);
      this.grpLabelSize.PerformLayout();
      this.grpCount.ResumeLayout(false);
      this.grpCount.PerformLayout();
      this.grpPrintOrientation.ResumeLayout(false);
      this.grpPrintOrientation.PerformLayout();
      this.grpPeeling.ResumeLayout(false);
      this.grpPeeling.PerformLayout();
      this.gbSFPaperSetting.ResumeLayout(false);
      this.gbSFPaperSetting.PerformLayout();
      this.grpPreview.ResumeLayout(false);
      this.grpPreview.PerformLayout();
      this.gbSFApSetteing.ResumeLayout(false);
      this.gbSFApSetteing.PerformLayout();
      this.gbSFSpEnagy.ResumeLayout(false);
      this.gbSFSpEnagy.PerformLayout();
      this.gbSFTOff.ResumeLayout(false);
      this.gbSFTOff.PerformLayout();
      this.ultraTabPageControl3.ResumeLayout(false);
      this.ultraTabPageControl3.PerformLayout();
      this.grpSL.ResumeLayout(false);
      this.grpSL.PerformLayout();
      this.grpSiPaper.ResumeLayout(false);
      this.grpSiPaper.PerformLayout();
      this.grpSLStatusChk.ResumeLayout(false);
      this.grpSLStatusChk.PerformLayout();
      this.grpSF.ResumeLayout(false);
      this.grpSF.PerformLayout();
      this.grpSFCut.ResumeLayout(false);
      this.grpSFCut.PerformLayout();
      this.grpSFStatusChk.ResumeLayout(false);
      this.grpSFStatusChk.PerformLayout();
      this.gbSFStatusPause.ResumeLayout(false);
      this.gbSFStatusPause.PerformLayout();
      this.gbRcl.ResumeLayout(false);
      this.gbRcl.PerformLayout();
      this.gbRclPriModeR.ResumeLayout(false);
      this.gbRclPriModeR.PerformLayout();
      this.gbRclCutter.ResumeLayout(false);
      this.gbRclCutter.PerformLayout();
      this.gbRclRogo.ResumeLayout(false);
      this.gbRclRogo.PerformLayout();
      this.gbRclNumDel.ResumeLayout(false);
      this.gbRclNumDel.PerformLayout();
      this.gbRclSR.ResumeLayout(false);
      this.gbRclSR.PerformLayout();
      this.gbBarReadSetting.ResumeLayout(false);
      this.gbBarReadSetting.PerformLayout();
      this.gbReaderWaitTime.ResumeLayout(false);
      this.gbReaderWaitTime.PerformLayout();
      this.ultraTabPageControl4.ResumeLayout(false);
      this.ultraTabPageControl4.PerformLayout();
      this.gbLocalUsb.ResumeLayout(false);
      this.gbLocalUsb.PerformLayout();
      this.gbLocalPrint.ResumeLayout(false);
      this.gbLocalPrint.PerformLayout();
      this.ultraTabPageControl5.ResumeLayout(false);
      this.ultraTabPageControl5.PerformLayout();
      this.gbRcl2.ResumeLayout(false);
      this.gbRcl2.PerformLayout();
      this.ultraTabPageControl6.ResumeLayout(false);
      this.ultraTabPageControl6.PerformLayout();
      this.gbReaderCom.ResumeLayout(false);
      this.gbReaderCom.PerformLayout();
      this.gbReader_Other.ResumeLayout(false);
      this.gbReader_Other.PerformLayout();
      this.gbReader.ResumeLayout(false);
      this.gbReader.PerformLayout();
      this.gbReadBarType.ResumeLayout(false);
      this.gbReadBarType.PerformLayout();
      this.gbReader_Image.ResumeLayout(false);
      this.gbReader_Image.PerformLayout();
      this.utabReader.ResumeLayout(false);
      this.ultraTabPageControl7.ResumeLayout(false);
      this.ultraTabPageControl7.PerformLayout();
      this.ultraTabPageControl8.ResumeLayout(false);
      this.ultraTabPageControl8.PerformLayout();
      this.ultraTabPageControl9.ResumeLayout(false);
      this.ultraTabPageControl9.PerformLayout();
      this.ultraTabPageControl10.ResumeLayout(false);
      this.ultraTabPageControl10.PerformLayout();
      this.ultraTabPageControl11.ResumeLayout(false);
      this.ultraTabPageControl11.PerformLayout();
      this.gbReaderArea.ResumeLayout(false);
      this.gbReaderArea.PerformLayout();
      this.ResumeLayout(false);
    }

    private Infragistics.Win.UltraWinTabControl.UltraTabControl utabPage;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    private System.Windows.Forms.RadioButton optPriType_1;
    private System.Windows.Forms.RadioButton optPriType_2;
    private System.Windows.Forms.RadioButton optPriType_3;
    private System.Windows.Forms.RadioButton optPriType_4;
    private System.Windows.Forms.RadioButton optPriType_5;
    private System.Windows.Forms.ListView lstPrinter;
    private System.Windows.Forms.ColumnHeader Printer;
    private System.Windows.Forms.ColumnHeader Port;
    private System.Windows.Forms.ColumnHeader Status;
    private System.Windows.Forms.ColumnHeader Dpi;
    private System.Windows.Forms.ColumnHeader Job;
    private System.Windows.Forms.Button btnUpdate;
    private System.Windows.Forms.Button btnPrintJob;
    private System.Windows.Forms.Button btnProperty;
    private System.Windows.Forms.Label lblSFMsg;
    private System.Windows.Forms.Button btnDelJob;
    private System.Windows.Forms.Button btnPortTest;
    private System.Windows.Forms.Button btnPort;
    private System.Windows.Forms.Button btnTecPriAdd;
    private System.Windows.Forms.GroupBox gbCommSetting;
    private System.Windows.Forms.Label lblBaudrate;
    private System.Windows.Forms.ComboBox cmbBaudrate;
    private System.Windows.Forms.Label lblParity;
    private System.Windows.Forms.ComboBox cmbParity;
    private System.Windows.Forms.Label lblDataBits;
    private System.Windows.Forms.ComboBox cmbDataBits;
    private System.Windows.Forms.Label lblFlowCtrl;
    private System.Windows.Forms.ComboBox cmbFlowCtrl;
    private System.Windows.Forms.Label lblStopBits;
    private System.Windows.Forms.ComboBox cmbStopBits;
    private System.Windows.Forms.Label lblIPAdress;
    private System.Windows.Forms.TextBox txtIPAdress;
    private System.Windows.Forms.GroupBox grpJob;
    private System.Windows.Forms.CheckBox chkOfflineChk;
    private System.Windows.Forms.CheckBox chkJobChk;
    private System.Windows.Forms.Label lblJobChkCnt;
    private System.Windows.Forms.NumericUpDown numJobChkCnt;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private System.Windows.Forms.Label lblPrinter_01;
    private System.Windows.Forms.Label lblPrinter_Page;
    private System.Windows.Forms.GroupBox grpFormSize;
    private System.Windows.Forms.Label lblPaper;
    private System.Windows.Forms.ComboBox cmbPaperName;
    private System.Windows.Forms.Label lblPaperNum;
    private System.Windows.Forms.TextBox txtPaperNum;
    private System.Windows.Forms.ComboBox cmbPaperNo;
    private System.Windows.Forms.ComboBox cmbPaperSize;
    private System.Windows.Forms.Label lblWidth_1;
    private System.Windows.Forms.TextBox txtLblWidth;
    private System.Windows.Forms.Label lblUnit_01;
    private System.Windows.Forms.Label lblLength_1;
    private System.Windows.Forms.TextBox txtLblHeight;
    private System.Windows.Forms.Label lblUnit_02;
    private System.Windows.Forms.Label lblPrintWidth;
    private System.Windows.Forms.Label lblWidth_2;
    private System.Windows.Forms.TextBox txtPrintWidth;
    private System.Windows.Forms.Label lblUnit_03;
    private System.Windows.Forms.Label lblLength_2;
    private System.Windows.Forms.TextBox txtPrintHeight;
    private System.Windows.Forms.Label lblUnit_04;
    private System.Windows.Forms.Button btnlblSize;
    private System.Windows.Forms.CheckBox chkUserPaperSize;
    private System.Windows.Forms.GroupBox gbUserPaperSize;
    private System.Windows.Forms.Label lblWidth_4;
    private System.Windows.Forms.NumericUpDown numPaperWidth;
    private System.Windows.Forms.Label lblUnit_08;
    private System.Windows.Forms.Label lblLength_4;
    private System.Windows.Forms.NumericUpDown numPaperHeight;
    private System.Windows.Forms.Label lblUnit_09;
    private System.Windows.Forms.GroupBox grpLabelSize;
    private System.Windows.Forms.Label lblLSizeType;
    private System.Windows.Forms.RadioButton optLSizeType_1;
    private System.Windows.Forms.RadioButton optLSizeType_2;
    private System.Windows.Forms.Label lblWidth_3;
    private System.Windows.Forms.NumericUpDown numLblWidth;
    private System.Windows.Forms.Label lblUnit_05;
    private System.Windows.Forms.Label lblLength_3;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.NumericUpDown numLblHeight;
    private System.Windows.Forms.Label lblUnit_06;
    private System.Windows.Forms.Label lblPitch;
    private System.Windows.Forms.Label lblcolon_Pitch;
    private System.Windows.Forms.NumericUpDown nudLabelPitch;
    private System.Windows.Forms.Label lblUnit_07;
    private System.Windows.Forms.Label lblErrPitchMsg;
    private System.Windows.Forms.CheckBox chkSRLogoSize;
    private System.Windows.Forms.PictureBox picLabelSize;
    private System.Windows.Forms.GroupBox grpCount;
    private System.Windows.Forms.Label lblCount_1;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.NumericUpDown numLblCntLength;
    private System.Windows.Forms.Label lblCount_2;
    private System.Windows.Forms.NumericUpDown numLblCntSide;
    private System.Windows.Forms.GroupBox grpPrintOrientation;
    private System.Windows.Forms.RadioButton optPrintOrientation0;
    private System.Windows.Forms.RadioButton optPrintOrientation1;
    private System.Windows.Forms.CheckBox chk180;
    private System.Windows.Forms.Label lblOrientation;
    private System.Windows.Forms.GroupBox grpPeeling;
    private System.Windows.Forms.Label lblPosiSpaceTop;
    private System.Windows.Forms.Label lblcolon_T;
    private System.Windows.Forms.NumericUpDown numPosiTop;
    private System.Windows.Forms.Label lblUnit_10;
    private System.Windows.Forms.Label lblPosiSpaceLeft;
    private System.Windows.Forms.Label lblcolon_L;
    private System.Windows.Forms.NumericUpDown numPosiLeft;
    private System.Windows.Forms.Label lblUnit_11;
    private System.Windows.Forms.Label lblPosiSpaceTB;
    private System.Windows.Forms.Label lblcolon_TB;
    private System.Windows.Forms.NumericUpDown numPosiSpaceTB;
    private System.Windows.Forms.Label lblUnit_12;
    private System.Windows.Forms.Label lblPosiSpaceLR;
    private System.Windows.Forms.Label lblcolon_LR;
    private System.Windows.Forms.NumericUpDown numPosiSpaceLR;
    private System.Windows.Forms.Label lblUnit_13;
    private System.Windows.Forms.RadioButton optLRPrint_01;
    private System.Windows.Forms.RadioButton optLRPrint_02;
    private System.Windows.Forms.CheckBox chkLabelSpace;
    private System.Windows.Forms.Button btnLabelSpace;
    private System.Windows.Forms.GroupBox gbSFPaperSetting;
    private System.Windows.Forms.Label lblSensorType;
    private System.Windows.Forms.ComboBox cmbSFSensor;
    private System.Windows.Forms.Label lblHanso;
    private System.Windows.Forms.ComboBox cmbSFPHanso;
    private System.Windows.Forms.Label lblSFHansoMsg;
    private System.Windows.Forms.Button btnSokutei;
    private System.Windows.Forms.CheckBox chkSFSokuteiUpdate;
    private System.Windows.Forms.GroupBox grpPreview;
    private System.Windows.Forms.PictureBox piPreview;
    private System.Windows.Forms.GroupBox gbSFApSetteing;
    private System.Windows.Forms.Label lblSFInk;
    private System.Windows.Forms.ComboBox cmbSFInk;
    private System.Windows.Forms.GroupBox gbSFSpEnagy;
    private System.Windows.Forms.Label lblSFSpeedSetting;
    private System.Windows.Forms.Label lblSFSlow;
    private System.Windows.Forms.HScrollBar sbSFSpeed;
    private System.Windows.Forms.Label lblSFHigh;
    private System.Windows.Forms.Label lblSFSpeed;
    private System.Windows.Forms.Label lblSFEnagySetting;
    private System.Windows.Forms.Label lblSFSmall;
    private System.Windows.Forms.HScrollBar sbSFEnergy;
    private System.Windows.Forms.Label lblSFBig;
    private System.Windows.Forms.Label lblSFEnergy;
    private System.Windows.Forms.CheckBox chkSFTOff;
    private System.Windows.Forms.GroupBox gbSFTOff;
    private System.Windows.Forms.Label lblSFTOff;
    private System.Windows.Forms.NumericUpDown nudSFTOff;
    private System.Windows.Forms.Label lblSFTOffMsg;
    private System.Windows.Forms.Label lblSFPeerPosi;
    private System.Windows.Forms.NumericUpDown nudSFHakuri;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    private System.Windows.Forms.Label lblPrinter_02;
    private System.Windows.Forms.Label lblPrinter_PSet;
    private System.Windows.Forms.GroupBox grpSL;
    private System.Windows.Forms.CheckBox chkSLPitch;
    private System.Windows.Forms.CheckBox chkSLSpeed;
    private System.Windows.Forms.TrackBar tbarSLSpeed;
    private System.Windows.Forms.Label lblSLSpeed;
    private System.Windows.Forms.Label lblSLSpeed_Unit;
    private System.Windows.Forms.CheckBox chkSLDivision;
    private System.Windows.Forms.ComboBox cmbSLDivision;
    private System.Windows.Forms.Label lblSLDivision;
    private System.Windows.Forms.CheckBox chkSLDensity;
    private System.Windows.Forms.TrackBar tbarSLDensity;
    private System.Windows.Forms.Label lblSLDensity;
    private System.Windows.Forms.Label lblSLDensity_Unit;
    private System.Windows.Forms.CheckBox chkSLPeelPosi;
    private System.Windows.Forms.TrackBar tbarSLPeelPosi;
    private System.Windows.Forms.Label lblSLPeelPosi;
    private System.Windows.Forms.Label lblSLPeelPosi_Unit;
    private System.Windows.Forms.CheckBox chkSICutPosi;
    private System.Windows.Forms.TrackBar tbarSICutPosi;
    private System.Windows.Forms.Label lblSICutPosi;
    private System.Windows.Forms.Label lblSICutPosi_Unit;
    private System.Windows.Forms.CheckBox chkSITOffPosi;
    private System.Windows.Forms.TrackBar tbarSITOffPosi;
    private System.Windows.Forms.Label lblSITOffPosi;
    private System.Windows.Forms.Label lblSITOffPosi_Unit;
    private System.Windows.Forms.CheckBox chkUseSISundou;
    private System.Windows.Forms.TrackBar tbarSISundou;
    private System.Windows.Forms.Label lblSISundou;
    private System.Windows.Forms.Label lblSISundou_Unit;
    private System.Windows.Forms.Label lblSISundou2;
    private System.Windows.Forms.ComboBox cmbSISundouTimes;
    private System.Windows.Forms.CheckBox chkSITOffTime;
    private System.Windows.Forms.NumericUpDown nudSITOffTime;
    private System.Windows.Forms.Label lblSITOffTime;
    private System.Windows.Forms.CheckBox chkSILabelNo;
    private System.Windows.Forms.NumericUpDown nudSILabelNo;
    private System.Windows.Forms.CheckBox chkSIInterval;
    private System.Windows.Forms.NumericUpDown nudSIInterval;
    private System.Windows.Forms.Label lblMsec;
    private System.Windows.Forms.CheckBox chkSIMirror;
    private System.Windows.Forms.CheckBox chkSLJobDivision;
    private System.Windows.Forms.CheckBox chkSLBatchCut;
    private System.Windows.Forms.Label lblSLCut;
    private System.Windows.Forms.NumericUpDown nudSLBatchCutCnt;
    private System.Windows.Forms.Label lblSLCutMsg_1;
    private System.Windows.Forms.CheckBox chkSLLastCut;
    private System.Windows.Forms.Label lblSLCutMsg_2;
    private System.Windows.Forms.CheckBox chkSLHakuri;
    private System.Windows.Forms.CheckBox chkSLSIPause;
    private System.Windows.Forms.CheckBox chkSIPaperType;
    private System.Windows.Forms.GroupBox grpSiPaper;
    private System.Windows.Forms.ComboBox cmbSIPaperInk;
    private System.Windows.Forms.Label lblSILabelRibbon;
    private System.Windows.Forms.ComboBox cmbSILabelRibbon;
    private System.Windows.Forms.Label lblSIDivision;
    private System.Windows.Forms.ComboBox cmbSIDivision;
    private System.Windows.Forms.GroupBox grpSLStatusChk;
    private System.Windows.Forms.CheckBox chkSLUseStatusChk;
    private System.Windows.Forms.CheckBox chkSLPriEnd;
    private System.Windows.Forms.GroupBox grpSF;
    private System.Windows.Forms.CheckBox chkSFBatchCut;
    private System.Windows.Forms.GroupBox grpSFCut;
    private System.Windows.Forms.Label lblSFCut;
    private System.Windows.Forms.NumericUpDown nudSFBatchCutCnt;
    private System.Windows.Forms.CheckBox chkSFLastCut;
    private System.Windows.Forms.Label lblSFCutMsg;
    private System.Windows.Forms.CheckBox chkNoPrintCut;
    private System.Windows.Forms.Label lblSFCutMsg2;
    private System.Windows.Forms.GroupBox grpSFStatusChk;
    private System.Windows.Forms.CheckBox chkSFUseStatusChk;
    private System.Windows.Forms.GroupBox gbSFStatusPause;
    private System.Windows.Forms.CheckBox chkSendPause;
    private System.Windows.Forms.CheckBox chkSFPriEnd;
    private System.Windows.Forms.Label lblSFMsg1;
    private System.Windows.Forms.Label lblSFMsg2;
    private System.Windows.Forms.GroupBox gbRcl;
    private System.Windows.Forms.CheckBox chkRclReprint;
    private System.Windows.Forms.CheckBox chkRclPauseOff;
    private System.Windows.Forms.CheckBox chkUseRclSoftCounter;
    private System.Windows.Forms.CheckBox chkRclBarHalf;
    private System.Windows.Forms.CheckBox chkRclUseAllCtrl;
    private System.Windows.Forms.CheckBox chkRclRevNum;
    private System.Windows.Forms.GroupBox gbRclPriModeR;
    private System.Windows.Forms.RadioButton optRclPriModeR_1;
    private System.Windows.Forms.RadioButton optRclPriModeR_2;
    private System.Windows.Forms.GroupBox gbRclCutter;
    private System.Windows.Forms.RadioButton optRclCutter_1;
    private System.Windows.Forms.RadioButton optRclCutter_2;
    private System.Windows.Forms.RadioButton optRclCutter_3;
    private System.Windows.Forms.RadioButton optRclCutter_4;
    private System.Windows.Forms.GroupBox gbRclRogo;
    private System.Windows.Forms.RadioButton optRclRogo_1;
    private System.Windows.Forms.RadioButton optRclRogo_2;
    private System.Windows.Forms.GroupBox gbRclNumDel;
    private System.Windows.Forms.RadioButton optRclNumDel_1;
    private System.Windows.Forms.RadioButton optRclNumDel_2;
    private System.Windows.Forms.GroupBox gbRclSR;
    private System.Windows.Forms.Label lblRclSRAql;
    private System.Windows.Forms.ComboBox cmbRclSRAql;
    private System.Windows.Forms.Label lblRclSRPosi;
    private System.Windows.Forms.ComboBox cmbRclSRPosi;
    private System.Windows.Forms.Label lblRclSRMode;
    private System.Windows.Forms.ComboBox cmbRclSRMode;
    private System.Windows.Forms.Label lblRclSRVoid;
    private System.Windows.Forms.ComboBox cmbRclSRVoid;
    private System.Windows.Forms.CheckBox chkCopyPrint;
    private System.Windows.Forms.Label lblCopyPrint;
    private System.Windows.Forms.CheckBox chkBarReadSetting;
    private System.Windows.Forms.GroupBox gbBarReadSetting;
    private System.Windows.Forms.Label lblBarRead_1;
    private System.Windows.Forms.ComboBox cmbBarReadPort;
    private System.Windows.Forms.Label lblBarRead_2;
    private System.Windows.Forms.ComboBox cmbBarReadVoid;
    private System.Windows.Forms.GroupBox gbReaderWaitTime;
    private System.Windows.Forms.Label lblBarRead1;
    private System.Windows.Forms.NumericUpDown nudBarRaedWait_1;
    private System.Windows.Forms.Label lblBarRead2;
    private System.Windows.Forms.NumericUpDown nudBarRaedWait;
    private System.Windows.Forms.Button btnBackFeed;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
    private System.Windows.Forms.GroupBox gbLocalUsb;
    private System.Windows.Forms.RadioButton optUSB_01;
    private System.Windows.Forms.Label lblLocalUsb_01;
    private System.Windows.Forms.RadioButton optUSB_02;
    private System.Windows.Forms.Label lblLocalUsb_02;
    private System.Windows.Forms.GroupBox gbLocalPrint;
    private System.Windows.Forms.RadioButton optLocalPrint_01;
    private System.Windows.Forms.Label lblLocalPrint_01;
    private System.Windows.Forms.RadioButton optLocalPrint_02;
    private System.Windows.Forms.Label lblMsgSFAdmin;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
    private System.Windows.Forms.Label lblPrinter_03;
    private System.Windows.Forms.Label lblPrinter_Rcl;
    private System.Windows.Forms.GroupBox gbRcl2;
    private System.Windows.Forms.CheckBox chkRclFuncSend;
    private System.Windows.Forms.CheckBox chkRclCommentSend;
    private System.Windows.Forms.CheckBox chkRclFuncSE;
    private System.Windows.Forms.Label lblRcl_Top;
    private System.Windows.Forms.TrackBar sbRcl_Top;
    private System.Windows.Forms.Label lblRcl_TopValue;
    private System.Windows.Forms.Label lblRcl_Left;
    private System.Windows.Forms.TrackBar sbRcl_Left;
    private System.Windows.Forms.Label lblRcl_LeftValue;
    private System.Windows.Forms.Label lblRclFunc_01;
    private System.Windows.Forms.ComboBox cmbRclFunc_01;
    private System.Windows.Forms.TrackBar sbRcl_CutTop;
    private System.Windows.Forms.Label lblRcl_CutTop;
    private System.Windows.Forms.Label lblRclFunc_02;
    private System.Windows.Forms.ComboBox cmbRclFunc_02;
    private System.Windows.Forms.TrackBar sbRcl_PriSpeed;
    private System.Windows.Forms.Label lblRcl_PriSpeed;
    private System.Windows.Forms.Label lblRclFunc_03;
    private System.Windows.Forms.ComboBox cmbRclFunc_03;
    private System.Windows.Forms.TrackBar sbRcl_HanSpeed;
    private System.Windows.Forms.Label lblRcl_HanSpeed;
    private System.Windows.Forms.Label lblRclFunc_04;
    private System.Windows.Forms.ComboBox cmbRclFunc_04;
    private System.Windows.Forms.TrackBar sbRcl_Noudo;
    private System.Windows.Forms.Label lblRcl_Noudo;
    private System.Windows.Forms.Label lblRclFunc_05;
    private System.Windows.Forms.ComboBox cmbRclFunc_05;
    private System.Windows.Forms.TrackBar sbRcl_CutSpeed;
    private System.Windows.Forms.Label lblRcl_CutSpeed;
    private System.Windows.Forms.Label lblRclFunc_06;
    private System.Windows.Forms.ComboBox cmbRclFunc_06;
    private System.Windows.Forms.Label lblRclFunc_07;
    private System.Windows.Forms.ComboBox cmbRclFunc_07;
    private System.Windows.Forms.Label lblRclFunc_08;
    private System.Windows.Forms.ComboBox cmbRclFunc_08;
    private System.Windows.Forms.Label lblRclFunc_09;
    private System.Windows.Forms.ComboBox cmbRclFunc_09;
    private System.Windows.Forms.Label lblRclFunc_10;
    private System.Windows.Forms.ComboBox cmbRclFunc_10;
    private System.Windows.Forms.Label lblRclFunc_11;
    private System.Windows.Forms.ComboBox cmbRclFunc_11;
    private System.Windows.Forms.Label lblRclFunc_12;
    private System.Windows.Forms.ComboBox cmbRclFunc_12;
    private System.Windows.Forms.Label lblRclFunc_13;
    private System.Windows.Forms.ComboBox cmbRclFunc_13;
    private System.Windows.Forms.Button btnRclFuncSend;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
    private System.Windows.Forms.Label lblReaderType;
    private System.Windows.Forms.ComboBox cmbReaderType;
    private System.Windows.Forms.GroupBox gbReaderCom;
    private System.Windows.Forms.Label lblPort_R;
    private System.Windows.Forms.Label lblReaderCom;
    private System.Windows.Forms.Label lblBaudrate_R;
    private System.Windows.Forms.ComboBox cmbBaudrate_R;
    private System.Windows.Forms.Label lblDataBits_R;
    private System.Windows.Forms.ComboBox cmbDataBits_R;
    private System.Windows.Forms.Label lblStopBits_R;
    private System.Windows.Forms.ComboBox cmbStopBits_R;
    private System.Windows.Forms.Label lblParity_R;
    private System.Windows.Forms.ComboBox cmbParity_R;
    private System.Windows.Forms.Label lblFlowCtrl_R;
    private System.Windows.Forms.ComboBox cmbFlowCtrl_R;
    private System.Windows.Forms.GroupBox gbReader_Other;
    private System.Windows.Forms.Label lblReaderTri;
    private System.Windows.Forms.TextBox txtReaderTri;
    private System.Windows.Forms.Button btnReadCR;
    private System.Windows.Forms.Button btnBarReadCROff;
    private System.Windows.Forms.GroupBox gbReader;
    private System.Windows.Forms.GroupBox gbReadBarType;
    private System.Windows.Forms.Label lblReadBarcode;
    private System.Windows.Forms.CheckBox chkReadBar_00;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_00;
    private System.Windows.Forms.CheckBox chkReadBar_01;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_01;
    private System.Windows.Forms.CheckBox chkReadBar_02;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_02;
    private System.Windows.Forms.Label lblITFKeta;
    private System.Windows.Forms.NumericUpDown nudITFKeta;
    private System.Windows.Forms.CheckBox chkReadBar_03;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_03;
    private System.Windows.Forms.CheckBox chkReadBar_04;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_04;
    private System.Windows.Forms.CheckBox chkReadBar_05;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_05;
    private System.Windows.Forms.CheckBox chkReadBar_06;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_06;
    private System.Windows.Forms.CheckBox chkReadBar_07;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_07;
    private System.Windows.Forms.Label lblRead2DCode;
    private System.Windows.Forms.CheckBox chkReadBar_08;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_08;
    private System.Windows.Forms.CheckBox chkReadBar_09;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_09;
    private System.Windows.Forms.CheckBox chkReadBar_10;
    private System.Windows.Forms.NumericUpDown nudReaderMulti_10;
    private System.Windows.Forms.CheckBox chkReaderMal;
    private System.Windows.Forms.CheckBox chkReaderMal2;
    private System.Windows.Forms.CheckBox chkReaderMal3;
    private System.Windows.Forms.CheckBox chkRerderLoop;
    private System.Windows.Forms.NumericUpDown nudReaderCnt;
    private System.Windows.Forms.Label lblReaderTimeout;
    private System.Windows.Forms.NumericUpDown nudReadTimeOut;
    private System.Windows.Forms.Button btnSendReader;
    private System.Windows.Forms.GroupBox gbReader_Image;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl utabReader;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
    private System.Windows.Forms.PictureBox picBarImage;
    private System.Windows.Forms.Button btnCapture;
    private System.Windows.Forms.Button btnBarReadTest;
    private System.Windows.Forms.GroupBox gbReaderArea;
    private System.Windows.Forms.NumericUpDown nudReadT;
    private System.Windows.Forms.NumericUpDown nudReadL;
    private System.Windows.Forms.NumericUpDown nudReadR;
    private System.Windows.Forms.NumericUpDown nudReadB;
    private System.Windows.Forms.Button btnSetAreaAll;
    private System.Windows.Forms.Button btnSendReader2;
    private System.Windows.Forms.Button cmdOk;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.ImageList imageListPrinter;
    private System.Windows.Forms.ImageList imageListLSize;

    // デザイナ外の画面状態
    /// <summary>編集中のページ設定 (OK で書き込む)</summary>
    private clsPageSetting classMyPage;
    /// <summary>0:プリンタ選択から 1:ページ設定のみ 2:プリンタ設定のみ</summary>
    private int iPageFlg;
    /// <summary>機種名の判定に使うドライバ名・プリンタ名の一部</summary>
    private readonly string SLName = "SL";
    private readonly string SIName = "SI";
    private readonly string SFName = "SF";
    private readonly string SWName = "SW";
    private readonly string BPName = "BP";
    private readonly string TorvevexName = "Torvevex";
    private bool bFormLoadFlg = false;
    private bool bMouseDownFlg = false;
    /// <summary>初期化が終わりプレビューを描いてよい</summary>
    private bool bPreviewStart = false;
    private bool bRclSendFncFlg = false;
    /// <summary>読み取りエリアの数値変更でエリアを確認する</summary>
    private bool bReaderAreaChkFlg = false;
    /// <summary>送信ボタンの点滅状態</summary>
    private bool bTenmetsuFlg = false;
    /// <summary>リーダーから取り込んだ画像</summary>
    private System.Drawing.Bitmap bmReaderImage;
    /// <summary>選択中の読み取りエリアのタブ (0:全体 1～4:エリア)</summary>
    private int iBarReadTabNo = 1;
    /// <summary>読み取りエリア1～4 (clsBarReadSetting)</summary>
    private System.Collections.ArrayList arMultiReaderSetting;
    /// <summary>1:印刷方向を横にした直後 (プレビューで幅と高さを入れ替える)</summary>
    private int iDirection = 0;
    private int iLocalPrintFlg = 0;
    private int iLocalUsbFlg = 0;
    /// <summary>選択中の用紙番号</summary>
    private int iNowPaperNo = 0;
  }
}
