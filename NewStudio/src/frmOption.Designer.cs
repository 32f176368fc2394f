namespace New_Studio
{
    partial class frmOption
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLang = new System.Windows.Forms.Label();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.gbRtw = new System.Windows.Forms.GroupBox();
            this.lblRtwRead = new System.Windows.Forms.Label();
            this.cmbRtwRead = new System.Windows.Forms.ComboBox();
            this.chkDotFont = new System.Windows.Forms.CheckBox();
            this.lblDotFont1 = new System.Windows.Forms.Label();
            this.cmbDotFont1 = new System.Windows.Forms.ComboBox();
            this.lblDotFont2 = new System.Windows.Forms.Label();
            this.cmbDotFont2 = new System.Windows.Forms.ComboBox();
            this.chkGaijiFont = new System.Windows.Forms.CheckBox();
            this.cmbGaijiFont = new System.Windows.Forms.ComboBox();
            this.chkConvertBold = new System.Windows.Forms.CheckBox();
            this.gbLog = new System.Windows.Forms.GroupBox();
            this.chkUsePrintLog = new System.Windows.Forms.CheckBox();
            this.chkUseLogChk = new System.Windows.Forms.CheckBox();
            this.chkLogChkNoPrint = new System.Windows.Forms.CheckBox();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.chkNoDispProBtn = new System.Windows.Forms.CheckBox();
            this.chkOLEVisible = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbRtw.SuspendLayout();
            this.gbLog.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLang
            // 
            this.lblLang.AutoSize = true;
            this.lblLang.Location = new System.Drawing.Point(16, 19);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(90, 12);
            this.lblLang.TabIndex = 0;
            this.lblLang.Text = "Language";
            // 
            // cmbLang
            // 
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.Location = new System.Drawing.Point(128, 16);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(150, 20);
            this.cmbLang.TabIndex = 1;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(16, 47);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(90, 12);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Text = "Unit";
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.Items.AddRange(new object[] {
            "mm",
            "inch"});
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(128, 44);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(150, 20);
            this.cmbUnit.TabIndex = 3;
            // 
            // gbRtw
            // 
            this.gbRtw.Controls.Add(this.lblRtwRead);
            this.gbRtw.Controls.Add(this.cmbRtwRead);
            this.gbRtw.Controls.Add(this.chkDotFont);
            this.gbRtw.Controls.Add(this.lblDotFont1);
            this.gbRtw.Controls.Add(this.cmbDotFont1);
            this.gbRtw.Controls.Add(this.lblDotFont2);
            this.gbRtw.Controls.Add(this.cmbDotFont2);
            this.gbRtw.Controls.Add(this.chkGaijiFont);
            this.gbRtw.Controls.Add(this.cmbGaijiFont);
            this.gbRtw.Controls.Add(this.chkConvertBold);
            this.gbRtw.Location = new System.Drawing.Point(12, 76);
            this.gbRtw.Name = "gbRtw";
            this.gbRtw.Size = new System.Drawing.Size(436, 178);
            this.gbRtw.TabIndex = 4;
            this.gbRtw.TabStop = false;
            this.gbRtw.Text = "RTW files";
            // 
            // lblRtwRead
            // 
            this.lblRtwRead.AutoSize = true;
            this.lblRtwRead.Location = new System.Drawing.Point(12, 27);
            this.lblRtwRead.Name = "lblRtwRead";
            this.lblRtwRead.Size = new System.Drawing.Size(100, 12);
            this.lblRtwRead.TabIndex = 5;
            this.lblRtwRead.Text = "Read";
            // 
            // cmbRtwRead
            // 
            this.cmbRtwRead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtwRead.Items.AddRange(new object[] {
            "For the RCL printer (printer fonts kept)",
            "For a Windows printer (printer fonts changed)",
            "Ask each time a file is opened"});
            this.cmbRtwRead.FormattingEnabled = true;
            this.cmbRtwRead.Location = new System.Drawing.Point(116, 24);
            this.cmbRtwRead.Name = "cmbRtwRead";
            this.cmbRtwRead.Size = new System.Drawing.Size(308, 20);
            this.cmbRtwRead.TabIndex = 6;
            // 
            // chkDotFont
            // 
            this.chkDotFont.AutoSize = true;
            this.chkDotFont.Location = new System.Drawing.Point(12, 54);
            this.chkDotFont.Name = "chkDotFont";
            this.chkDotFont.Size = new System.Drawing.Size(300, 16);
            this.chkDotFont.TabIndex = 7;
            this.chkDotFont.Text = "Change the printer fonts to these fonts";
            this.chkDotFont.UseVisualStyleBackColor = true;
            this.chkDotFont.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // lblDotFont1
            // 
            this.lblDotFont1.AutoSize = true;
            this.lblDotFont1.Location = new System.Drawing.Point(28, 79);
            this.lblDotFont1.Name = "lblDotFont1";
            this.lblDotFont1.Size = new System.Drawing.Size(84, 12);
            this.lblDotFont1.TabIndex = 8;
            this.lblDotFont1.Text = "Single-byte";
            // 
            // cmbDotFont1
            // 
            this.cmbDotFont1.FormattingEnabled = true;
            this.cmbDotFont1.Location = new System.Drawing.Point(116, 76);
            this.cmbDotFont1.Name = "cmbDotFont1";
            this.cmbDotFont1.Size = new System.Drawing.Size(220, 20);
            this.cmbDotFont1.TabIndex = 9;
            // 
            // lblDotFont2
            // 
            this.lblDotFont2.AutoSize = true;
            this.lblDotFont2.Location = new System.Drawing.Point(28, 103);
            this.lblDotFont2.Name = "lblDotFont2";
            this.lblDotFont2.Size = new System.Drawing.Size(84, 12);
            this.lblDotFont2.TabIndex = 10;
            this.lblDotFont2.Text = "Double-byte";
            // 
            // cmbDotFont2
            // 
            this.cmbDotFont2.FormattingEnabled = true;
            this.cmbDotFont2.Location = new System.Drawing.Point(116, 100);
            this.cmbDotFont2.Name = "cmbDotFont2";
            this.cmbDotFont2.Size = new System.Drawing.Size(220, 20);
            this.cmbDotFont2.TabIndex = 11;
            // 
            // chkGaijiFont
            // 
            this.chkGaijiFont.AutoSize = true;
            this.chkGaijiFont.Location = new System.Drawing.Point(12, 128);
            this.chkGaijiFont.Name = "chkGaijiFont";
            this.chkGaijiFont.Size = new System.Drawing.Size(100, 16);
            this.chkGaijiFont.TabIndex = 12;
            this.chkGaijiFont.Text = "User-defined";
            this.chkGaijiFont.UseVisualStyleBackColor = true;
            this.chkGaijiFont.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // cmbGaijiFont
            // 
            this.cmbGaijiFont.FormattingEnabled = true;
            this.cmbGaijiFont.Location = new System.Drawing.Point(116, 126);
            this.cmbGaijiFont.Name = "cmbGaijiFont";
            this.cmbGaijiFont.Size = new System.Drawing.Size(220, 20);
            this.cmbGaijiFont.TabIndex = 13;
            // 
            // chkConvertBold
            // 
            this.chkConvertBold.AutoSize = true;
            this.chkConvertBold.Location = new System.Drawing.Point(12, 152);
            this.chkConvertBold.Name = "chkConvertBold";
            this.chkConvertBold.Size = new System.Drawing.Size(300, 16);
            this.chkConvertBold.TabIndex = 14;
            this.chkConvertBold.Text = "Make the changed fonts bold";
            this.chkConvertBold.UseVisualStyleBackColor = true;
            // 
            // gbLog
            // 
            this.gbLog.Controls.Add(this.chkUsePrintLog);
            this.gbLog.Controls.Add(this.chkUseLogChk);
            this.gbLog.Controls.Add(this.chkLogChkNoPrint);
            this.gbLog.Location = new System.Drawing.Point(12, 262);
            this.gbLog.Name = "gbLog";
            this.gbLog.Size = new System.Drawing.Size(436, 92);
            this.gbLog.TabIndex = 15;
            this.gbLog.TabStop = false;
            this.gbLog.Text = "Print log";
            // 
            // chkUsePrintLog
            // 
            this.chkUsePrintLog.AutoSize = true;
            this.chkUsePrintLog.Location = new System.Drawing.Point(12, 20);
            this.chkUsePrintLog.Name = "chkUsePrintLog";
            this.chkUsePrintLog.Size = new System.Drawing.Size(400, 16);
            this.chkUsePrintLog.TabIndex = 16;
            this.chkUsePrintLog.Text = "Keep a log of the printed labels";
            this.chkUsePrintLog.UseVisualStyleBackColor = true;
            this.chkUsePrintLog.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkUseLogChk
            // 
            this.chkUseLogChk.AutoSize = true;
            this.chkUseLogChk.Location = new System.Drawing.Point(28, 42);
            this.chkUseLogChk.Name = "chkUseLogChk";
            this.chkUseLogChk.Size = new System.Drawing.Size(380, 16);
            this.chkUseLogChk.TabIndex = 17;
            this.chkUseLogChk.Text = "Before printing, look for labels already in the log";
            this.chkUseLogChk.UseVisualStyleBackColor = true;
            this.chkUseLogChk.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkLogChkNoPrint
            // 
            this.chkLogChkNoPrint.AutoSize = true;
            this.chkLogChkNoPrint.Location = new System.Drawing.Point(44, 64);
            this.chkLogChkNoPrint.Name = "chkLogChkNoPrint";
            this.chkLogChkNoPrint.Size = new System.Drawing.Size(360, 16);
            this.chkLogChkNoPrint.TabIndex = 18;
            this.chkLogChkNoPrint.Text = "Do not print labels found in the log";
            this.chkLogChkNoPrint.UseVisualStyleBackColor = true;
            // 
            // gbOther
            // 
            this.gbOther.Controls.Add(this.chkNoDispProBtn);
            this.gbOther.Controls.Add(this.chkOLEVisible);
            this.gbOther.Location = new System.Drawing.Point(12, 362);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(436, 68);
            this.gbOther.TabIndex = 19;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "Others";
            // 
            // chkNoDispProBtn
            // 
            this.chkNoDispProBtn.AutoSize = true;
            this.chkNoDispProBtn.Location = new System.Drawing.Point(12, 20);
            this.chkNoDispProBtn.Name = "chkNoDispProBtn";
            this.chkNoDispProBtn.Size = new System.Drawing.Size(410, 16);
            this.chkNoDispProBtn.TabIndex = 20;
            this.chkNoDispProBtn.Text = "Hide the printer property button for SF and SW drivers";
            this.chkNoDispProBtn.UseVisualStyleBackColor = true;
            // 
            // chkOLEVisible
            // 
            this.chkOLEVisible.AutoSize = true;
            this.chkOLEVisible.Location = new System.Drawing.Point(12, 42);
            this.chkOLEVisible.Name = "chkOLEVisible";
            this.chkOLEVisible.Size = new System.Drawing.Size(410, 16);
            this.chkOLEVisible.TabIndex = 21;
            this.chkOLEVisible.Text = "Print parts filled in by another program even if set not to print";
            this.chkOLEVisible.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(280, 440);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 22;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(368, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOption
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 480);
            this.Controls.Add(this.lblLang);
            this.Controls.Add(this.cmbLang);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.gbRtw);
            this.Controls.Add(this.gbLog);
            this.Controls.Add(this.gbOther);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Option";
            this.gbRtw.ResumeLayout(false);
            this.gbRtw.PerformLayout();
            this.gbLog.ResumeLayout(false);
            this.gbLog.PerformLayout();
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.GroupBox gbRtw;
        private System.Windows.Forms.Label lblRtwRead;
        private System.Windows.Forms.ComboBox cmbRtwRead;
        private System.Windows.Forms.CheckBox chkDotFont;
        private System.Windows.Forms.Label lblDotFont1;
        private System.Windows.Forms.ComboBox cmbDotFont1;
        private System.Windows.Forms.Label lblDotFont2;
        private System.Windows.Forms.ComboBox cmbDotFont2;
        private System.Windows.Forms.CheckBox chkGaijiFont;
        private System.Windows.Forms.ComboBox cmbGaijiFont;
        private System.Windows.Forms.CheckBox chkConvertBold;
        private System.Windows.Forms.GroupBox gbLog;
        private System.Windows.Forms.CheckBox chkUsePrintLog;
        private System.Windows.Forms.CheckBox chkUseLogChk;
        private System.Windows.Forms.CheckBox chkLogChkNoPrint;
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.CheckBox chkNoDispProBtn;
        private System.Windows.Forms.CheckBox chkOLEVisible;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
