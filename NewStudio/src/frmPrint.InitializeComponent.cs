namespace New_Studio{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Text;
  using C1.Win.C1FlexGrid;

  partial class frmPrint 
  {
    /// <summary>
    /// InitializeComponent
    /// </summary>
    private void InitializeComponent(){
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrint));
      Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ファイル");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFile");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pTool");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pHelp");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFile");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Open");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Printer");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Page");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_PriSetting");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_End");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pTool");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_Option");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pHelp");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Version");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Web");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Help");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Open");
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Page");
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_End");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_Option");
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Version");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Printer");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_PriSetting");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Web");
      Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Help");
      this.cmdPrint = new System.Windows.Forms.Button();
      this.cmdCancel = new System.Windows.Forms.Button();
      this.udPrintCnt = new System.Windows.Forms.NumericUpDown();
      this.btnPreview = new System.Windows.Forms.Button();
      this.btnPage = new System.Windows.Forms.Button();
      this.fgrdParts = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.gbPrintCnt = new System.Windows.Forms.GroupBox();
      this.optPrint_1 = new System.Windows.Forms.RadioButton();
      this.optPrint_0 = new System.Windows.Forms.RadioButton();
      this.btnUndo = new System.Windows.Forms.Button();
      this.pbarPrint = new System.Windows.Forms.ProgressBar();
      this.lblNowCount = new System.Windows.Forms.Label();
      this.lblNowCount_01 = new System.Windows.Forms.Label();
      this.lblNowCount_02 = new System.Windows.Forms.Label();
      this.btnPrintCancel = new System.Windows.Forms.Button();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.lblUsePrinter_00 = new System.Windows.Forms.Label();
      this.lblUsePaper_00 = new System.Windows.Forms.Label();
      this.lblUsePrinter = new System.Windows.Forms.Label();
      this.lblUsePaper = new System.Windows.Forms.Label();
      this.btnJob = new System.Windows.Forms.Button();
      this.gbPrintStart = new System.Windows.Forms.GroupBox();
      this.picPreview = new System.Windows.Forms.PictureBox();
      this.cmbStartX = new System.Windows.Forms.ComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.lblPrintStart_02 = new System.Windows.Forms.Label();
      this.lblPrintStart_01 = new System.Windows.Forms.Label();
      this.cmbStartY = new System.Windows.Forms.ComboBox();
      this.lblMsg = new System.Windows.Forms.Label();
      this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this.frmPrint_Fill_Panel = new System.Windows.Forms.Panel();
      this.chkDBLine = new System.Windows.Forms.CheckBox();
      this.lblDBLine = new System.Windows.Forms.Label();
      this.nudDBLine = new System.Windows.Forms.NumericUpDown();
      this.btnBackFeed = new System.Windows.Forms.Button();
      this.lblSoftNumMsg = new System.Windows.Forms.Label();
      this.lblMemMode = new System.Windows.Forms.Label();
      this.btnGetPriInf = new System.Windows.Forms.Button();
      this.udCutCnt = new System.Windows.Forms.NumericUpDown();
      this.btnSokutei = new System.Windows.Forms.Button();
      this.btnMakeComFile = new System.Windows.Forms.Button();
      this.lblNowPrinting = new System.Windows.Forms.Label();
      this.lblJobCnt = new System.Windows.Forms.Label();
      this.lblJobCnt_01 = new System.Windows.Forms.Label();
      this.btnDelJob = new System.Windows.Forms.Button();
      this.btnStatus = new System.Windows.Forms.Button();
      this.lblDateTime = new System.Windows.Forms.Label();
      this.btnTestPrint = new System.Windows.Forms.Button();
      this.btnFeed = new System.Windows.Forms.Button();
      this.chkDateTime = new System.Windows.Forms.CheckBox();
      this.gbDateTime = new System.Windows.Forms.GroupBox();
      this.dateTimePic = new System.Windows.Forms.DateTimePicker();
      this.lblDateChg = new System.Windows.Forms.Label();
      this.lblUsePort = new System.Windows.Forms.Label();
      this.lblUsePort_00 = new System.Windows.Forms.Label();
      this.btnMoveDown = new System.Windows.Forms.Button();
      this.btnMoveUP = new System.Windows.Forms.Button();
      this.txtFocus = new System.Windows.Forms.TextBox();
      this.button1 = new System.Windows.Forms.Button();
      this._frmPrint_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._frmPrint_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._frmPrint_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._frmPrint_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.timer2 = new System.Windows.Forms.Timer(this.components);
      this.printDocument1 = new System.Drawing.Printing.PrintDocument();
      ((System.ComponentModel.ISupportInitialize)(this.udPrintCnt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fgrdParts)).BeginInit();
      this.gbPrintCnt.SuspendLayout();
      this.gbPrintStart.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
      this.frmPrint_Fill_Panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudDBLine)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.udCutCnt)).BeginInit();
      this.gbDateTime.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmdPrint
      // 
      this.cmdPrint.Location = new System.Drawing.Point(602, 433);
      this.cmdPrint.Name = "cmdPrint";
      this.cmdPrint.Size = new System.Drawing.Size(94, 30);
      this.cmdPrint.TabIndex = 0;
      this.cmdPrint.Text = "印刷";
      this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
      // 
      // cmdCancel
      // 
      this.cmdCancel.Location = new System.Drawing.Point(602, 501);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(94, 30);
      this.cmdCancel.TabIndex = 2;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // udPrintCnt
      // 
      this.udPrintCnt.Location = new System.Drawing.Point(122, 22);
      this.udPrintCnt.Maximum = new decimal(new int[] {99999,
            0,
            0,
            0});
      this.udPrintCnt.Minimum = new decimal(new int[] {1,
            0,
            0,
            0});
      this.udPrintCnt.Name = "udPrintCnt";
      this.udPrintCnt.Size = new System.Drawing.Size(60, 19);
      this.udPrintCnt.TabIndex = 0;
      this.udPrintCnt.Value = new decimal(new int[] {1,
            0,
            0,
            0});
      this.udPrintCnt.Validated += new System.EventHandler(this.udPrintCnt_Validated);
      this.udPrintCnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.udPrintCnt_KeyDown);
      // 
      // btnPreview
      // 
      this.btnPreview.Location = new System.Drawing.Point(602, 467);
      this.btnPreview.Name = "btnPreview";
      this.btnPreview.Size = new System.Drawing.Size(94, 30);
      this.btnPreview.TabIndex = 1;
      this.btnPreview.Text = "プレビュー";
      this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
      // 
      // btnPage
      // 
      this.btnPage.Location = new System.Drawing.Point(16, 468);
      this.btnPage.Name = "btnPage";
      this.btnPage.Size = new System.Drawing.Size(88, 27);
      this.btnPage.TabIndex = 26;
      this.btnPage.Text = "ページ設定";
      this.btnPage.Visible = false;
      this.btnPage.Click += new System.EventHandler(this.btnPage_Click);
      // 
      // fgrdParts
      // 
      this.fgrdParts.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
      this.fgrdParts.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
      this.fgrdParts.ColumnInfo = resources.GetString("fgrdParts.ColumnInfo");
      this.fgrdParts.ExtendLastCol = true;
      this.fgrdParts.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
      this.fgrdParts.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
      this.fgrdParts.Location = new System.Drawing.Point(16, 68);
      this.fgrdParts.Name = "fgrdParts";
      this.fgrdParts.Rows.Count = 1;
      this.fgrdParts.Rows.DefaultSize = 16;
      this.fgrdParts.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.fgrdParts.ShowSort = false;
      this.fgrdParts.Size = new System.Drawing.Size(680, 328);
      this.fgrdParts.TabIndex = 10;
      this.fgrdParts.Click += new System.EventHandler(this.fgrdParts_Click);
      this.fgrdParts.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_BeforeDeleteRow);
      this.fgrdParts.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.fgrdParts_KeyPressEdit);
      this.fgrdParts.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_StartEdit);
      this.fgrdParts.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_AfterEdit);
      this.fgrdParts.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_CellButtonClick);
      this.fgrdParts.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.fgrdParts_ValidateEdit);
      this.fgrdParts.KeyDownEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.fgrdParts_KeyDownEdit);
      this.fgrdParts.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_BeforeEdit);
      // 
      // gbPrintCnt
      // 
      this.gbPrintCnt.Controls.Add(this.optPrint_1);
      this.gbPrintCnt.Controls.Add(this.optPrint_0);
      this.gbPrintCnt.Controls.Add(this.udPrintCnt);
      this.gbPrintCnt.Location = new System.Drawing.Point(383, 434);
      this.gbPrintCnt.Name = "gbPrintCnt";
      this.gbPrintCnt.Size = new System.Drawing.Size(213, 56);
      this.gbPrintCnt.TabIndex = 8;
      this.gbPrintCnt.TabStop = false;
      this.gbPrintCnt.Text = "印刷枚数";
      // 
      // optPrint_1
      // 
      this.optPrint_1.AutoSize = true;
      this.optPrint_1.Location = new System.Drawing.Point(8, 32);
      this.optPrint_1.Name = "optPrint_1";
      this.optPrint_1.Size = new System.Drawing.Size(97, 16);
      this.optPrint_1.TabIndex = 1;
      this.optPrint_1.Text = "ラベル数で指定";
      // 
      // optPrint_0
      // 
      this.optPrint_0.AutoSize = true;
      this.optPrint_0.Checked = true;
      this.optPrint_0.Location = new System.Drawing.Point(8, 16);
      this.optPrint_0.Name = "optPrint_0";
      this.optPrint_0.Size = new System.Drawing.Size(99, 16);
      this.optPrint_0.TabIndex = 0;
      this.optPrint_0.TabStop = true;
      this.optPrint_0.Text = "ページ数で指定";
      this.optPrint_0.CheckedChanged += new System.EventHandler(this.optPrint_0_CheckedChanged);
      // 
      // btnUndo
      // 
      this.btnUndo.Location = new System.Drawing.Point(103, 396);
      this.btnUndo.Name = "btnUndo";
      this.btnUndo.Size = new System.Drawing.Size(160, 32);
      this.btnUndo.TabIndex = 5;
      this.btnUndo.Text = "入力データを編集前に戻す";
      this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
      // 
      // pbarPrint
      // 
      this.pbarPrint.Location = new System.Drawing.Point(568, 535);
      this.pbarPrint.Name = "pbarPrint";
      this.pbarPrint.Size = new System.Drawing.Size(136, 16);
      this.pbarPrint.TabIndex = 30;
      this.pbarPrint.Visible = false;
      // 
      // lblNowCount
      // 
      this.lblNowCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblNowCount.Location = new System.Drawing.Point(505, 497);
      this.lblNowCount.Name = "lblNowCount";
      this.lblNowCount.Size = new System.Drawing.Size(40, 16);
      this.lblNowCount.TabIndex = 31;
      // 
      // lblNowCount_01
      // 
      this.lblNowCount_01.AutoSize = true;
      this.lblNowCount_01.Location = new System.Drawing.Point(389, 500);
      this.lblNowCount_01.Name = "lblNowCount_01";
      this.lblNowCount_01.Size = new System.Drawing.Size(63, 12);
      this.lblNowCount_01.TabIndex = 32;
      this.lblNowCount_01.Text = "送信枚数 ：";
      // 
      // lblNowCount_02
      // 
      this.lblNowCount_02.Location = new System.Drawing.Point(569, 500);
      this.lblNowCount_02.Name = "lblNowCount_02";
      this.lblNowCount_02.Size = new System.Drawing.Size(24, 16);
      this.lblNowCount_02.TabIndex = 33;
      this.lblNowCount_02.Text = "枚";
      // 
      // btnPrintCancel
      // 
      this.btnPrintCancel.Location = new System.Drawing.Point(16, 467);
      this.btnPrintCancel.Name = "btnPrintCancel";
      this.btnPrintCancel.Size = new System.Drawing.Size(80, 30);
      this.btnPrintCancel.TabIndex = 34;
      this.btnPrintCancel.Text = "印刷中止";
      this.btnPrintCancel.Visible = false;
      this.btnPrintCancel.Click += new System.EventHandler(this.btnPrintCancel_Click);
      // 
      // timer1
      // 
      this.timer1.Interval = 500;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // lblUsePrinter_00
      // 
      this.lblUsePrinter_00.Location = new System.Drawing.Point(16, 519);
      this.lblUsePrinter_00.Name = "lblUsePrinter_00";
      this.lblUsePrinter_00.Size = new System.Drawing.Size(144, 16);
      this.lblUsePrinter_00.TabIndex = 35;
      this.lblUsePrinter_00.Text = "使用するプリンタ";
      // 
      // lblUsePaper_00
      // 
      this.lblUsePaper_00.Location = new System.Drawing.Point(16, 535);
      this.lblUsePaper_00.Name = "lblUsePaper_00";
      this.lblUsePaper_00.Size = new System.Drawing.Size(144, 16);
      this.lblUsePaper_00.TabIndex = 36;
      this.lblUsePaper_00.Text = "選択されている用紙";
      // 
      // lblUsePrinter
      // 
      this.lblUsePrinter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblUsePrinter.Location = new System.Drawing.Point(136, 519);
      this.lblUsePrinter.Name = "lblUsePrinter";
      this.lblUsePrinter.Size = new System.Drawing.Size(432, 16);
      this.lblUsePrinter.TabIndex = 37;
      // 
      // lblUsePaper
      // 
      this.lblUsePaper.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblUsePaper.Location = new System.Drawing.Point(136, 535);
      this.lblUsePaper.Name = "lblUsePaper";
      this.lblUsePaper.Size = new System.Drawing.Size(432, 16);
      this.lblUsePaper.TabIndex = 38;
      // 
      // btnJob
      // 
      this.btnJob.Location = new System.Drawing.Point(103, 431);
      this.btnJob.Name = "btnJob";
      this.btnJob.Size = new System.Drawing.Size(88, 32);
      this.btnJob.TabIndex = 6;
      this.btnJob.Text = "印刷ジョブ";
      this.btnJob.Click += new System.EventHandler(this.btnJob_Click);
      // 
      // gbPrintStart
      // 
      this.gbPrintStart.Controls.Add(this.picPreview);
      this.gbPrintStart.Controls.Add(this.cmbStartX);
      this.gbPrintStart.Controls.Add(this.label7);
      this.gbPrintStart.Controls.Add(this.label8);
      this.gbPrintStart.Controls.Add(this.lblPrintStart_02);
      this.gbPrintStart.Controls.Add(this.lblPrintStart_01);
      this.gbPrintStart.Controls.Add(this.cmbStartY);
      this.gbPrintStart.Location = new System.Drawing.Point(201, 434);
      this.gbPrintStart.Name = "gbPrintStart";
      this.gbPrintStart.Size = new System.Drawing.Size(176, 72);
      this.gbPrintStart.TabIndex = 7;
      this.gbPrintStart.TabStop = false;
      this.gbPrintStart.Text = "印字開始位置";
      // 
      // picPreview
      // 
      this.picPreview.BackColor = System.Drawing.Color.White;
      this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picPreview.Location = new System.Drawing.Point(142, 27);
      this.picPreview.Name = "picPreview";
      this.picPreview.Size = new System.Drawing.Size(28, 33);
      this.picPreview.TabIndex = 6;
      this.picPreview.TabStop = false;
      this.picPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.picPreview_Paint);
      // 
      // cmbStartX
      // 
      this.cmbStartX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStartX.ItemHeight = 12;
      this.cmbStartX.Location = new System.Drawing.Point(59, 45);
      this.cmbStartX.Name = "cmbStartX";
      this.cmbStartX.Size = new System.Drawing.Size(52, 20);
      this.cmbStartX.TabIndex = 1;
      this.cmbStartX.SelectedIndexChanged += new System.EventHandler(this.cmbStartX_SelectedIndexChanged);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(113, 49);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(23, 12);
      this.label7.TabIndex = 5;
      this.label7.Text = "mm";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(112, 25);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(23, 12);
      this.label8.TabIndex = 4;
      this.label8.Text = "mm";
      // 
      // lblPrintStart_02
      // 
      this.lblPrintStart_02.AutoSize = true;
      this.lblPrintStart_02.Location = new System.Drawing.Point(5, 48);
      this.lblPrintStart_02.Name = "lblPrintStart_02";
      this.lblPrintStart_02.Size = new System.Drawing.Size(31, 12);
      this.lblPrintStart_02.TabIndex = 3;
      this.lblPrintStart_02.Text = "横　：";
      this.lblPrintStart_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPrintStart_01
      // 
      this.lblPrintStart_01.AutoSize = true;
      this.lblPrintStart_01.Location = new System.Drawing.Point(5, 24);
      this.lblPrintStart_01.Name = "lblPrintStart_01";
      this.lblPrintStart_01.Size = new System.Drawing.Size(31, 12);
      this.lblPrintStart_01.TabIndex = 2;
      this.lblPrintStart_01.Text = "縦　：";
      this.lblPrintStart_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbStartY
      // 
      this.cmbStartY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStartY.ItemHeight = 12;
      this.cmbStartY.Location = new System.Drawing.Point(59, 21);
      this.cmbStartY.Name = "cmbStartY";
      this.cmbStartY.Size = new System.Drawing.Size(52, 20);
      this.cmbStartY.TabIndex = 0;
      this.cmbStartY.SelectedIndexChanged += new System.EventHandler(this.cmbStartY_SelectedIndexChanged);
      // 
      // lblMsg
      // 
      this.lblMsg.Location = new System.Drawing.Point(16, 468);
      this.lblMsg.Name = "lblMsg";
      this.lblMsg.Size = new System.Drawing.Size(256, 24);
      this.lblMsg.TabIndex = 41;
      this.lblMsg.Text = "印刷するには、プリンタ選択でパソコンにインストールされているドライバを選択してください。";
      this.lblMsg.Visible = false;
      // 
      // ultraToolbarsManager1
      // 
      this.ultraToolbarsManager1.DesignerFlags = 1;
      this.ultraToolbarsManager1.DockWithinContainer = this;
      this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ultraToolbarsManager1.LockToolbars = true;
      this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
      this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
      UltraToolbar1.DockedColumn = 0;
      UltraToolbar1.DockedRow = 0;
      UltraToolbar1.Text = "MainToolBar";
      UltraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            PopupMenuTool2,
            PopupMenuTool3});
      this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
      this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
      PopupMenuTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
      PopupMenuTool4.SharedProps.Caption = "ファイル(&F)";
      ButtonTool2.InstanceProps.IsFirstInGroup = true;
      ButtonTool5.InstanceProps.IsFirstInGroup = true;
      PopupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            ButtonTool3,
            ButtonTool4,
            ButtonTool5});
      PopupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
      PopupMenuTool5.SharedProps.Caption = "ツール(&T)";
      PopupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool6});
      PopupMenuTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
      PopupMenuTool6.SharedProps.Caption = "ヘルプ(&H)";
      PopupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool7,
            ButtonTool8,
            ButtonTool9});
      appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
      ButtonTool10.SharedProps.AppearancesSmall.Appearance = appearance1;
      ButtonTool10.SharedProps.Caption = "開く(&O)";
      appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
      ButtonTool11.SharedProps.AppearancesSmall.Appearance = appearance2;
      ButtonTool11.SharedProps.Caption = "用紙／ラベルサイズ設定";
      ButtonTool11.SharedProps.Visible = false;
      ButtonTool12.SharedProps.Caption = "終了";
      appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
      ButtonTool13.SharedProps.AppearancesSmall.Appearance = appearance3;
      ButtonTool13.SharedProps.Caption = "オプション";
      ButtonTool14.SharedProps.Caption = "バージョン情報(&A)";
      ButtonTool15.SharedProps.Caption = "プリンタ選択";
      ButtonTool15.SharedProps.Visible = false;
      ButtonTool16.SharedProps.Caption = "プリンタ機能設定";
      ButtonTool16.SharedProps.Visible = false;
      ButtonTool17.SharedProps.Caption = "Webページ(&R)";
      ButtonTool18.SharedProps.Caption = "トピックの検索";
      ButtonTool18.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
      this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool4,
            PopupMenuTool5,
            PopupMenuTool6,
            ButtonTool10,
            ButtonTool11,
            ButtonTool12,
            ButtonTool13,
            ButtonTool14,
            ButtonTool15,
            ButtonTool16,
            ButtonTool17,
            ButtonTool18});
      this.ultraToolbarsManager1.Visible = false;
      this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
      // 
      // frmPrint_Fill_Panel
      // 
      this.frmPrint_Fill_Panel.BackColor = System.Drawing.SystemColors.Control;
      this.frmPrint_Fill_Panel.Controls.Add(this.chkDBLine);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblDBLine);
      this.frmPrint_Fill_Panel.Controls.Add(this.nudDBLine);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnPrintCancel);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnBackFeed);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblSoftNumMsg);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblMemMode);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnGetPriInf);
      this.frmPrint_Fill_Panel.Controls.Add(this.udCutCnt);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnSokutei);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnMakeComFile);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblNowPrinting);
      this.frmPrint_Fill_Panel.Controls.Add(this.gbPrintStart);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblJobCnt);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblJobCnt_01);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnDelJob);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnStatus);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblDateTime);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnTestPrint);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnFeed);
      this.frmPrint_Fill_Panel.Controls.Add(this.chkDateTime);
      this.frmPrint_Fill_Panel.Controls.Add(this.gbDateTime);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePort);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePort_00);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnMoveDown);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnMoveUP);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblMsg);
      this.frmPrint_Fill_Panel.Controls.Add(this.pbarPrint);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnJob);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePaper);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePrinter);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePaper_00);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePrinter_00);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblNowCount_02);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblNowCount);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnUndo);
      this.frmPrint_Fill_Panel.Controls.Add(this.gbPrintCnt);
      this.frmPrint_Fill_Panel.Controls.Add(this.fgrdParts);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnPage);
      this.frmPrint_Fill_Panel.Controls.Add(this.btnPreview);
      this.frmPrint_Fill_Panel.Controls.Add(this.cmdCancel);
      this.frmPrint_Fill_Panel.Controls.Add(this.lblNowCount_01);
      this.frmPrint_Fill_Panel.Controls.Add(this.txtFocus);
      this.frmPrint_Fill_Panel.Controls.Add(this.cmdPrint);
      this.frmPrint_Fill_Panel.Controls.Add(this.button1);
      this.frmPrint_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
      this.frmPrint_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.frmPrint_Fill_Panel.Location = new System.Drawing.Point(0, 22);
      this.frmPrint_Fill_Panel.Name = "frmPrint_Fill_Panel";
      this.frmPrint_Fill_Panel.Size = new System.Drawing.Size(706, 576);
      this.frmPrint_Fill_Panel.TabIndex = 0;
      this.frmPrint_Fill_Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.frmPrint_Fill_Panel_Paint);
      // 
      // chkDBLine
      // 
      this.chkDBLine.AutoSize = true;
      this.chkDBLine.Location = new System.Drawing.Point(213, 47);
      this.chkDBLine.Name = "chkDBLine";
      this.chkDBLine.Size = new System.Drawing.Size(189, 16);
      this.chkDBLine.TabIndex = 72;
      this.chkDBLine.Text = "データベースの最終行まで印刷する";
      this.chkDBLine.Visible = false;
      this.chkDBLine.CheckedChanged += new System.EventHandler(this.chkDBLine_CheckedChanged);
      // 
      // lblDBLine
      // 
      this.lblDBLine.AutoSize = true;
      this.lblDBLine.Location = new System.Drawing.Point(17, 48);
      this.lblDBLine.Name = "lblDBLine";
      this.lblDBLine.Size = new System.Drawing.Size(132, 12);
      this.lblDBLine.TabIndex = 68;
      this.lblDBLine.Text = "データベースの印刷開始行";
      this.lblDBLine.Visible = false;
      this.lblDBLine.Click += new System.EventHandler(this.lblDBLine_Click);
      // 
      // nudDBLine
      // 
      this.nudDBLine.Location = new System.Drawing.Point(164, 46);
      this.nudDBLine.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.nudDBLine.Name = "nudDBLine";
      this.nudDBLine.Size = new System.Drawing.Size(43, 19);
      this.nudDBLine.TabIndex = 67;
      this.nudDBLine.Visible = false;
      this.nudDBLine.VisibleChanged += new System.EventHandler(this.nudDBLine_VisibleChanged);
      this.nudDBLine.ValueChanged += new System.EventHandler(this.nudDBLine_ValueChanged);
      // 
      // btnBackFeed
      // 
      this.btnBackFeed.Location = new System.Drawing.Point(480, 396);
      this.btnBackFeed.Name = "btnBackFeed";
      this.btnBackFeed.Size = new System.Drawing.Size(81, 32);
      this.btnBackFeed.TabIndex = 64;
      this.btnBackFeed.Text = "Backfeed";
      this.btnBackFeed.UseVisualStyleBackColor = true;
      this.btnBackFeed.Visible = false;
      this.btnBackFeed.Click += new System.EventHandler(this.btnBackFeed_Click);
      // 
      // lblSoftNumMsg
      // 
      this.lblSoftNumMsg.AutoSize = true;
      this.lblSoftNumMsg.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.lblSoftNumMsg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblSoftNumMsg.ForeColor = System.Drawing.Color.Blue;
      this.lblSoftNumMsg.Location = new System.Drawing.Point(278, 235);
      this.lblSoftNumMsg.Name = "lblSoftNumMsg";
      this.lblSoftNumMsg.Size = new System.Drawing.Size(177, 21);
      this.lblSoftNumMsg.TabIndex = 63;
      this.lblSoftNumMsg.Text = "ソフト連番で印刷中";
      this.lblSoftNumMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblSoftNumMsg.Visible = false;
      // 
      // lblMemMode
      // 
      this.lblMemMode.ForeColor = System.Drawing.Color.Blue;
      this.lblMemMode.Location = new System.Drawing.Point(16, 24);
      this.lblMemMode.Name = "lblMemMode";
      this.lblMemMode.Size = new System.Drawing.Size(144, 16);
      this.lblMemMode.TabIndex = 62;
      this.lblMemMode.Text = "プリンタメモリ使用モード";
      this.lblMemMode.Visible = false;
      // 
      // btnGetPriInf
      // 
      this.btnGetPriInf.Enabled = false;
      this.btnGetPriInf.Location = new System.Drawing.Point(602, 396);
      this.btnGetPriInf.Name = "btnGetPriInf";
      this.btnGetPriInf.Size = new System.Drawing.Size(94, 32);
      this.btnGetPriInf.TabIndex = 61;
      this.btnGetPriInf.Text = "プリンタ情報";
      this.btnGetPriInf.UseVisualStyleBackColor = true;
      this.btnGetPriInf.Visible = false;
      this.btnGetPriInf.Click += new System.EventHandler(this.btnGetPriInf_Click);
      // 
      // udCutCnt
      // 
      this.udCutCnt.Location = new System.Drawing.Point(505, 496);
      this.udCutCnt.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
      this.udCutCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.udCutCnt.Name = "udCutCnt";
      this.udCutCnt.Size = new System.Drawing.Size(60, 19);
      this.udCutCnt.TabIndex = 60;
      this.udCutCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.udCutCnt.Visible = false;
      // 
      // btnSokutei
      // 
      this.btnSokutei.Enabled = false;
      this.btnSokutei.Location = new System.Drawing.Point(489, 396);
      this.btnSokutei.Name = "btnSokutei";
      this.btnSokutei.Size = new System.Drawing.Size(107, 32);
      this.btnSokutei.TabIndex = 59;
      this.btnSokutei.Text = "用紙の測定\r\n(センサレベル)";
      this.btnSokutei.Visible = false;
      this.btnSokutei.Click += new System.EventHandler(this.btnSokutei_Click);
      // 
      // btnMakeComFile
      // 
      this.btnMakeComFile.Location = new System.Drawing.Point(567, 396);
      this.btnMakeComFile.Name = "btnMakeComFile";
      this.btnMakeComFile.Size = new System.Drawing.Size(129, 32);
      this.btnMakeComFile.TabIndex = 58;
      this.btnMakeComFile.Text = "コマンドをファイルに保存";
      this.btnMakeComFile.UseVisualStyleBackColor = true;
      this.btnMakeComFile.Visible = false;
      this.btnMakeComFile.Click += new System.EventHandler(this.btnMakeComFile_Click);
      // 
      // lblNowPrinting
      // 
      this.lblNowPrinting.ForeColor = System.Drawing.Color.Blue;
      this.lblNowPrinting.Location = new System.Drawing.Point(568, 554);
      this.lblNowPrinting.Name = "lblNowPrinting";
      this.lblNowPrinting.Size = new System.Drawing.Size(136, 16);
      this.lblNowPrinting.TabIndex = 55;
      this.lblNowPrinting.Text = "プリンタ動作中";
      this.lblNowPrinting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNowPrinting.Visible = false;
      // 
      // lblJobCnt
      // 
      this.lblJobCnt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblJobCnt.Enabled = false;
      this.lblJobCnt.Location = new System.Drawing.Point(151, 498);
      this.lblJobCnt.Name = "lblJobCnt";
      this.lblJobCnt.Size = new System.Drawing.Size(40, 16);
      this.lblJobCnt.TabIndex = 54;
      // 
      // lblJobCnt_01
      // 
      this.lblJobCnt_01.AutoSize = true;
      this.lblJobCnt_01.Enabled = false;
      this.lblJobCnt_01.Location = new System.Drawing.Point(107, 501);
      this.lblJobCnt_01.Name = "lblJobCnt_01";
      this.lblJobCnt_01.Size = new System.Drawing.Size(42, 12);
      this.lblJobCnt_01.TabIndex = 53;
      this.lblJobCnt_01.Text = "ジョブ数";
      // 
      // btnDelJob
      // 
      this.btnDelJob.Enabled = false;
      this.btnDelJob.Location = new System.Drawing.Point(103, 466);
      this.btnDelJob.Name = "btnDelJob";
      this.btnDelJob.Size = new System.Drawing.Size(88, 30);
      this.btnDelJob.TabIndex = 52;
      this.btnDelJob.Text = "印刷ジョブクリア";
      this.btnDelJob.Click += new System.EventHandler(this.btnDelJob_Click);
      // 
      // btnStatus
      // 
      this.btnStatus.Location = new System.Drawing.Point(269, 396);
      this.btnStatus.Name = "btnStatus";
      this.btnStatus.Size = new System.Drawing.Size(62, 32);
      this.btnStatus.TabIndex = 51;
      this.btnStatus.Text = "ステータス";
      this.btnStatus.UseVisualStyleBackColor = true;
      this.btnStatus.Visible = false;
      this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
      // 
      // lblDateTime
      // 
      this.lblDateTime.AutoSize = true;
      this.lblDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDateTime.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblDateTime.Location = new System.Drawing.Point(590, 2);
      this.lblDateTime.Name = "lblDateTime";
      this.lblDateTime.Size = new System.Drawing.Size(113, 14);
      this.lblDateTime.TabIndex = 48;
      this.lblDateTime.Text = "yyyy/MM/dd HH:mm";
      this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnTestPrint
      // 
      this.btnTestPrint.Enabled = false;
      this.btnTestPrint.Location = new System.Drawing.Point(401, 396);
      this.btnTestPrint.Name = "btnTestPrint";
      this.btnTestPrint.Size = new System.Drawing.Size(73, 32);
      this.btnTestPrint.TabIndex = 50;
      this.btnTestPrint.Text = "テスト印刷";
      this.btnTestPrint.UseVisualStyleBackColor = true;
      this.btnTestPrint.Click += new System.EventHandler(this.cmdPrint_Click);
      // 
      // btnFeed
      // 
      this.btnFeed.Enabled = false;
      this.btnFeed.Location = new System.Drawing.Point(338, 396);
      this.btnFeed.Name = "btnFeed";
      this.btnFeed.Size = new System.Drawing.Size(57, 32);
      this.btnFeed.TabIndex = 49;
      this.btnFeed.Text = "Feed";
      this.btnFeed.UseVisualStyleBackColor = true;
      this.btnFeed.Click += new System.EventHandler(this.btnFeed_Click);
      // 
      // chkDateTime
      // 
      this.chkDateTime.Location = new System.Drawing.Point(421, 23);
      this.chkDateTime.Name = "chkDateTime";
      this.chkDateTime.Size = new System.Drawing.Size(168, 16);
      this.chkDateTime.TabIndex = 47;
      this.chkDateTime.Text = "日付・時刻を固定にする";
      this.chkDateTime.CheckedChanged += new System.EventHandler(this.chkDateTime_CheckedChanged);
      // 
      // gbDateTime
      // 
      this.gbDateTime.Controls.Add(this.dateTimePic);
      this.gbDateTime.Controls.Add(this.lblDateChg);
      this.gbDateTime.Location = new System.Drawing.Point(408, 24);
      this.gbDateTime.Name = "gbDateTime";
      this.gbDateTime.Size = new System.Drawing.Size(288, 40);
      this.gbDateTime.TabIndex = 11;
      this.gbDateTime.TabStop = false;
      this.gbDateTime.Visible = false;
      // 
      // dateTimePic
      // 
      this.dateTimePic.CustomFormat = "yyyy/MM/dd HH:mm";
      this.dateTimePic.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateTimePic.Location = new System.Drawing.Point(160, 15);
      this.dateTimePic.Name = "dateTimePic";
      this.dateTimePic.Size = new System.Drawing.Size(120, 19);
      this.dateTimePic.TabIndex = 46;
      this.dateTimePic.ValueChanged += new System.EventHandler(this.dateTimePic_ValueChanged);
      // 
      // lblDateChg
      // 
      this.lblDateChg.Location = new System.Drawing.Point(14, 20);
      this.lblDateChg.Name = "lblDateChg";
      this.lblDateChg.Size = new System.Drawing.Size(152, 16);
      this.lblDateChg.TabIndex = 50;
      this.lblDateChg.Text = "印刷に使用する日付・時刻";
      // 
      // lblUsePort
      // 
      this.lblUsePort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblUsePort.Location = new System.Drawing.Point(136, 551);
      this.lblUsePort.Name = "lblUsePort";
      this.lblUsePort.Size = new System.Drawing.Size(432, 16);
      this.lblUsePort.TabIndex = 45;
      // 
      // lblUsePort_00
      // 
      this.lblUsePort_00.Location = new System.Drawing.Point(16, 551);
      this.lblUsePort_00.Name = "lblUsePort_00";
      this.lblUsePort_00.Size = new System.Drawing.Size(144, 16);
      this.lblUsePort_00.TabIndex = 44;
      this.lblUsePort_00.Text = "ポート";
      // 
      // btnMoveDown
      // 
      this.btnMoveDown.Location = new System.Drawing.Point(16, 431);
      this.btnMoveDown.Name = "btnMoveDown";
      this.btnMoveDown.Size = new System.Drawing.Size(80, 32);
      this.btnMoveDown.TabIndex = 4;
      this.btnMoveDown.Text = "下へ移動";
      this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
      // 
      // btnMoveUP
      // 
      this.btnMoveUP.Location = new System.Drawing.Point(16, 396);
      this.btnMoveUP.Name = "btnMoveUP";
      this.btnMoveUP.Size = new System.Drawing.Size(80, 32);
      this.btnMoveUP.TabIndex = 3;
      this.btnMoveUP.Text = "上へ移動";
      this.btnMoveUP.Click += new System.EventHandler(this.btnMoveUP_Click);
      // 
      // txtFocus
      // 
      this.txtFocus.Enabled = false;
      this.txtFocus.Location = new System.Drawing.Point(620, 505);
      this.txtFocus.Name = "txtFocus";
      this.txtFocus.Size = new System.Drawing.Size(49, 19);
      this.txtFocus.TabIndex = 57;
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(3, 0);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(69, 40);
      this.button1.TabIndex = 66;
      this.button1.Text = "button1";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Visible = false;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // _frmPrint_Toolbars_Dock_Area_Left
      // 
      this._frmPrint_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmPrint_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
      this._frmPrint_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._frmPrint_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmPrint_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
      this._frmPrint_Toolbars_Dock_Area_Left.Name = "_frmPrint_Toolbars_Dock_Area_Left";
      this._frmPrint_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 576);
      this._frmPrint_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _frmPrint_Toolbars_Dock_Area_Right
      // 
      this._frmPrint_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmPrint_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
      this._frmPrint_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._frmPrint_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmPrint_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(706, 22);
      this._frmPrint_Toolbars_Dock_Area_Right.Name = "_frmPrint_Toolbars_Dock_Area_Right";
      this._frmPrint_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 576);
      this._frmPrint_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _frmPrint_Toolbars_Dock_Area_Top
      // 
      this._frmPrint_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmPrint_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
      this._frmPrint_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._frmPrint_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmPrint_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._frmPrint_Toolbars_Dock_Area_Top.Name = "_frmPrint_Toolbars_Dock_Area_Top";
      this._frmPrint_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(706, 22);
      this._frmPrint_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _frmPrint_Toolbars_Dock_Area_Bottom
      // 
      this._frmPrint_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmPrint_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
      this._frmPrint_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._frmPrint_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmPrint_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 598);
      this._frmPrint_Toolbars_Dock_Area_Bottom.Name = "_frmPrint_Toolbars_Dock_Area_Bottom";
      this._frmPrint_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(706, 0);
      this._frmPrint_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // timer2
      // 
      this.timer2.Enabled = true;
      this.timer2.Interval = 500;
      this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
      // 
      // frmPrint
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(706, 598);
      this.ControlBox = false;
      this.Controls.Add(this.frmPrint_Fill_Panel);
      this.Controls.Add(this._frmPrint_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._frmPrint_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._frmPrint_Toolbars_Dock_Area_Top);
      this.Controls.Add(this._frmPrint_Toolbars_Dock_Area_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.Name = "frmPrint";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Print";
      this.Load += new System.EventHandler(this.frmPrint_Load);
      this.Closed += new System.EventHandler(this.frmPrint_Closed);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPrint_KeyUp);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrint_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.udPrintCnt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fgrdParts)).EndInit();
      this.gbPrintCnt.ResumeLayout(false);
      this.gbPrintCnt.PerformLayout();
      this.gbPrintStart.ResumeLayout(false);
      this.gbPrintStart.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
      this.frmPrint_Fill_Panel.ResumeLayout(false);
      this.frmPrint_Fill_Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudDBLine)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udCutCnt)).EndInit();
      this.gbDateTime.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
