/*
 * Asks how one RTW file is read. The option chosen on OK goes to iRetSetting (0 or 1) and to
 * clsOption.iRtwReadType_Read, which preselects it next time; Cancel, Esc or closing the window
 * leave -1 and the option unchanged.
 */
using System;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : frmRtwSetting
    /// クラス概要  : RTWファイルの読み込み方法をファイル毎に選ぶ (オプションで「毎回確認する」の時)
    /// </summary>
    internal partial class frmRtwSetting : Form
    {
        /// <summary>選んだ読み込み方法 0:RCLプリンタ用 1:Windowsプリンタ用 -1:キャンセル</summary>
        public int iRetSetting = -1;

        public frmRtwSetting()
        {
            // Any stored value other than 1 preselects the first option.
            InitializeComponent();
            // 前回選んだ方法を初期値にする
            if (clsOption.iRtwReadType_Read == 1)
                this.optRead_1.Checked = true;
            else
                this.optRead_0.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.iRetSetting = this.optRead_1.Checked ? 1 : 0;
            // 今回の読み込みで使う方法
            clsOption.iRtwReadType_Read = this.iRetSetting;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.iRetSetting = -1;
            this.Close();
        }
    }
}
