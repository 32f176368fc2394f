namespace LsdnConverter
{
    partial class frmFontInput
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
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkTrueSP = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFontT_W_10 = new System.Windows.Forms.Label();
            this.lblFontT_H_10 = new System.Windows.Forms.Label();
            this.nudTrueSP = new System.Windows.Forms.NumericUpDown();
            this.chkTrueBold = new System.Windows.Forms.CheckBox();
            this.nudTrueLeft = new System.Windows.Forms.NumericUpDown();
            this.nudTrueTop = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTrueFont = new System.Windows.Forms.ComboBox();
            this.lblFont_W_9 = new System.Windows.Forms.Label();
            this.lblFont_H_9 = new System.Windows.Forms.Label();
            this.nudSRLeft = new System.Windows.Forms.NumericUpDown();
            this.nudSRTop = new System.Windows.Forms.NumericUpDown();
            this.cmbSRFont = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrueSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrueLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrueTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSRLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSRTop)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(511, 206);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(96, 32);
            this.btnReturn.TabIndex = 162;
            this.btnReturn.Text = "Return";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(36, 218);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 32);
            this.btnSave.TabIndex = 161;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkTrueSP
            // 
            this.chkTrueSP.AutoSize = true;
            this.chkTrueSP.Location = new System.Drawing.Point(21, 120);
            this.chkTrueSP.Name = "chkTrueSP";
            this.chkTrueSP.Size = new System.Drawing.Size(55, 16);
            this.chkTrueSP.TabIndex = 360;
            this.chkTrueSP.Text = "Space";
            this.chkTrueSP.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(143, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 359;
            this.label3.Text = "mm";
            // 
            // lblFontT_W_10
            // 
            this.lblFontT_W_10.AutoSize = true;
            this.lblFontT_W_10.Location = new System.Drawing.Point(19, 86);
            this.lblFontT_W_10.Name = "lblFontT_W_10";
            this.lblFontT_W_10.Size = new System.Drawing.Size(33, 12);
            this.lblFontT_W_10.TabIndex = 356;
            this.lblFontT_W_10.Text = "Width";
            // 
            // lblFontT_H_10
            // 
            this.lblFontT_H_10.AutoSize = true;
            this.lblFontT_H_10.Location = new System.Drawing.Point(19, 61);
            this.lblFontT_H_10.Name = "lblFontT_H_10";
            this.lblFontT_H_10.Size = new System.Drawing.Size(38, 12);
            this.lblFontT_H_10.TabIndex = 355;
            this.lblFontT_H_10.Text = "Height";
            // 
            // nudTrueSP
            // 
            this.nudTrueSP.DecimalPlaces = 3;
            this.nudTrueSP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTrueSP.Location = new System.Drawing.Point(91, 119);
            this.nudTrueSP.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTrueSP.Name = "nudTrueSP";
            this.nudTrueSP.Size = new System.Drawing.Size(46, 19);
            this.nudTrueSP.TabIndex = 354;
            // 
            // chkTrueBold
            // 
            this.chkTrueBold.AutoSize = true;
            this.chkTrueBold.Location = new System.Drawing.Point(217, 122);
            this.chkTrueBold.Name = "chkTrueBold";
            this.chkTrueBold.Size = new System.Drawing.Size(47, 16);
            this.chkTrueBold.TabIndex = 353;
            this.chkTrueBold.Text = "Bold";
            this.chkTrueBold.UseVisualStyleBackColor = true;
            // 
            // nudTrueLeft
            // 
            this.nudTrueLeft.DecimalPlaces = 3;
            this.nudTrueLeft.Location = new System.Drawing.Point(91, 84);
            this.nudTrueLeft.Name = "nudTrueLeft";
            this.nudTrueLeft.Size = new System.Drawing.Size(46, 19);
            this.nudTrueLeft.TabIndex = 352;
            // 
            // nudTrueTop
            // 
            this.nudTrueTop.DecimalPlaces = 3;
            this.nudTrueTop.Location = new System.Drawing.Point(91, 59);
            this.nudTrueTop.Name = "nudTrueTop";
            this.nudTrueTop.Size = new System.Drawing.Size(46, 19);
            this.nudTrueTop.TabIndex = 351;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(143, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 12);
            this.label9.TabIndex = 357;
            this.label9.Text = "point";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(143, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 12);
            this.label14.TabIndex = 358;
            this.label14.Text = "point";
            // 
            // cmbTrueFont
            // 
            this.cmbTrueFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrueFont.FormattingEnabled = true;
            this.cmbTrueFont.Location = new System.Drawing.Point(91, 24);
            this.cmbTrueFont.Name = "cmbTrueFont";
            this.cmbTrueFont.Size = new System.Drawing.Size(194, 20);
            this.cmbTrueFont.TabIndex = 350;
            // 
            // lblFont_W_9
            // 
            this.lblFont_W_9.AutoSize = true;
            this.lblFont_W_9.Location = new System.Drawing.Point(21, 86);
            this.lblFont_W_9.Name = "lblFont_W_9";
            this.lblFont_W_9.Size = new System.Drawing.Size(33, 12);
            this.lblFont_W_9.TabIndex = 365;
            this.lblFont_W_9.Text = "Width";
            // 
            // lblFont_H_9
            // 
            this.lblFont_H_9.AutoSize = true;
            this.lblFont_H_9.Location = new System.Drawing.Point(21, 61);
            this.lblFont_H_9.Name = "lblFont_H_9";
            this.lblFont_H_9.Size = new System.Drawing.Size(38, 12);
            this.lblFont_H_9.TabIndex = 364;
            this.lblFont_H_9.Text = "Height";
            // 
            // nudSRLeft
            // 
            this.nudSRLeft.Location = new System.Drawing.Point(86, 84);
            this.nudSRLeft.Name = "nudSRLeft";
            this.nudSRLeft.Size = new System.Drawing.Size(40, 19);
            this.nudSRLeft.TabIndex = 363;
            // 
            // nudSRTop
            // 
            this.nudSRTop.Location = new System.Drawing.Point(86, 59);
            this.nudSRTop.Name = "nudSRTop";
            this.nudSRTop.Size = new System.Drawing.Size(40, 19);
            this.nudSRTop.TabIndex = 362;
            // 
            // cmbSRFont
            // 
            this.cmbSRFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSRFont.FormattingEnabled = true;
            this.cmbSRFont.Items.AddRange(new object[] {
            "OCR-B",
            "XS",
            "SS",
            "S",
            "M",
            "L",
            "B",
            "N1",
            "N2",
            "NO1",
            "NO2",
            "NO3",
            "NO4",
            "NO5",
            "NA1",
            "NA2",
            " "});
            this.cmbSRFont.Location = new System.Drawing.Point(86, 21);
            this.cmbSRFont.Name = "cmbSRFont";
            this.cmbSRFont.Size = new System.Drawing.Size(70, 20);
            this.cmbSRFont.TabIndex = 361;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 368;
            this.label1.Text = "Font Name";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblFont_W_9);
            this.groupBox1.Controls.Add(this.lblFont_H_9);
            this.groupBox1.Controls.Add(this.cmbSRFont);
            this.groupBox1.Controls.Add(this.nudSRLeft);
            this.groupBox1.Controls.Add(this.nudSRTop);
            this.groupBox1.Location = new System.Drawing.Point(24, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 120);
            this.groupBox1.TabIndex = 369;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Font setting before conversion";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmbTrueFont);
            this.groupBox2.Controls.Add(this.chkTrueBold);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.chkTrueSP);
            this.groupBox2.Controls.Add(this.nudTrueSP);
            this.groupBox2.Controls.Add(this.nudTrueTop);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lblFontT_W_10);
            this.groupBox2.Controls.Add(this.lblFontT_H_10);
            this.groupBox2.Controls.Add(this.nudTrueLeft);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(309, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(313, 148);
            this.groupBox2.TabIndex = 370;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Font setting after conversion ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 369;
            this.label2.Text = "Font Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(245, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 21);
            this.label4.TabIndex = 371;
            this.label4.Text = ">>>>";
            // 
            // frmFontInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 261);
            this.ControlBox = false;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmFontInput";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Font Setting";
            this.Load += new System.EventHandler(this.frmFontInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudTrueSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrueLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrueTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSRLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSRTop)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkTrueSP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFontT_W_10;
        private System.Windows.Forms.Label lblFontT_H_10;
        private System.Windows.Forms.NumericUpDown nudTrueSP;
        private System.Windows.Forms.CheckBox chkTrueBold;
        private System.Windows.Forms.NumericUpDown nudTrueLeft;
        private System.Windows.Forms.NumericUpDown nudTrueTop;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbTrueFont;
        private System.Windows.Forms.Label lblFont_W_9;
        private System.Windows.Forms.Label lblFont_H_9;
        private System.Windows.Forms.NumericUpDown nudSRLeft;
        private System.Windows.Forms.NumericUpDown nudSRTop;
        private System.Windows.Forms.ComboBox cmbSRFont;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
    }
}
