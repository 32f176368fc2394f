/*
 * Lets the user edit application options held in the static clsOption settings. The constructor
 * fills the language and font lists, copies the current clsOption values into the controls, then
 * calls SetEnabled. SetEnabled ties each dependent control to its parent checkbox and runs again
 * on every option checkbox change. OK writes every control back into clsOption, saves the settings
 * file and reloads the shared messages. Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : frmOption
    /// クラス概要  : オプション (ツール > オプション)。OK で clsOption に書いて設定ファイルに保存する
    /// </summary>
    internal partial class frmOption : Form
    {
        public frmOption()
        {
            InitializeComponent();

            // Items go in the order Enum.GetNames returns them, and the code below casts the
            // selected index to and from enLangCode, so it relies on each list index matching its
            // enum value.
            foreach (string sName in Enum.GetNames(typeof(enLangCode)))
                this.cmbLang.Items.Add(sName);
            // フォント名の候補はインストールされているフォント
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                // The same family list feeds all three font combos.
                foreach (FontFamily family in fonts.Families)
                {
                    this.cmbDotFont1.Items.Add(family.Name);
                    this.cmbDotFont2.Items.Add(family.Name);
                    this.cmbGaijiFont.Items.Add(family.Name);
                }
            }

            this.cmbLang.SelectedIndex = (int)clsOption.LangCode;
            // Any UnitCode other than 1 shows index 0, so a stored 2 is shown as 0 and saved back
            // as 0 on OK.
            this.cmbUnit.SelectedIndex = (clsOption.UnitCode == 1) ? 1 : 0;
            // RTW: 0:RCLプリンタ用 1:Windowsプリンタ用 2:ファイル毎に確認
            this.cmbRtwRead.SelectedIndex = (clsOption.RtwReadType >= 0 && clsOption.RtwReadType <= 2) ? clsOption.RtwReadType : 0;
            this.chkDotFont.Checked = (clsOption.RtwChgDotFontType == 1);
            // The font names are set through Text rather than an index, so a name that is not
            // installed is still shown and saved back unchanged.
            this.cmbDotFont1.Text = clsOption.sRtwChgDotFontName1;
            this.cmbDotFont2.Text = clsOption.sRtwChgDotFontName2;
            this.chkGaijiFont.Checked = (clsOption.RtwChgGaijiFontType == 1);
            this.cmbGaijiFont.Text = clsOption.sRtwChgGaijiFontName;
            this.chkConvertBold.Checked = (clsOption.iConvertOption == 1);
            // 印刷ログ
            this.chkUsePrintLog.Checked = clsOption.bUsePrintLog;
            this.chkUseLogChk.Checked = clsOption.bUseLogChk;
            this.chkLogChkNoPrint.Checked = clsOption.bLogChkNoPrint;
            // その他
            this.chkNoDispProBtn.Checked = clsOption.bNoDispProBtnSrSw;
            this.chkOLEVisible.Checked = (clsOption.iOLEVisibleMode == 1);
            // This runs after every checkbox has been loaded, so the dependent controls open in
            // the right enabled state.
            SetEnabled();
        }

        // チェックに従って下位の設定を使える様にする
        private void SetEnabled()
        {
            this.cmbDotFont1.Enabled = this.chkDotFont.Checked;
            this.cmbDotFont2.Enabled = this.chkDotFont.Checked;
            this.cmbGaijiFont.Enabled = this.chkGaijiFont.Checked;
            this.chkUseLogChk.Enabled = this.chkUsePrintLog.Checked;
            // Log check without printing needs both print log and log check to be on.
            this.chkLogChkNoPrint.Enabled = this.chkUsePrintLog.Checked && this.chkUseLogChk.Checked;
        }

        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            SetEnabled();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            clsOption.LangCode = (enLangCode)this.cmbLang.SelectedIndex;
            clsOption.UnitCode = this.cmbUnit.SelectedIndex;
            clsOption.RtwReadType = this.cmbRtwRead.SelectedIndex;
            clsOption.RtwChgDotFontType = this.chkDotFont.Checked ? 1 : 0;
            clsOption.sRtwChgDotFontName1 = this.cmbDotFont1.Text;
            clsOption.sRtwChgDotFontName2 = this.cmbDotFont2.Text;
            clsOption.RtwChgGaijiFontType = this.chkGaijiFont.Checked ? 1 : 0;
            clsOption.sRtwChgGaijiFontName = this.cmbGaijiFont.Text;
            clsOption.iConvertOption = this.chkConvertBold.Checked ? 1 : 0;
            clsOption.bUsePrintLog = this.chkUsePrintLog.Checked;
            // A child that is ticked but disabled is saved as false. For example, with print log
            // off and log check ticked, bUseLogChk becomes false.
            clsOption.bUseLogChk = this.chkUseLogChk.Checked && this.chkUseLogChk.Enabled;
            clsOption.bLogChkNoPrint = this.chkLogChkNoPrint.Checked && this.chkLogChkNoPrint.Enabled;
            clsOption.bNoDispProBtnSrSw = this.chkNoDispProBtn.Checked;
            clsOption.iOLEVisibleMode = this.chkOLEVisible.Checked ? 1 : 0;
            // The save comes after all fields are assigned, so the file receives the complete new
            // set.
            clsFile.SettingFileSave();
            // 表示言語が変わった時の為に共通メッセージも読み直す
            clsMessage.SetScreenDisp();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
