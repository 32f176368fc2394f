/*
 * Lets the user pick a port from a comma-separated list, with the current port preselected. OK or
 * a double-click puts the selected item in sRetPortName, while Cancel or closing the window leaves
 * it empty.
 */
using System;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : frmUsbPort
    /// クラス概要  : ポート選択Popup (ページ設定画面のポートボタン)
    /// </summary>
    internal partial class frmUsbPort : Form
    {
        /// <summary>選んだポート名 ("":選択なし)</summary>
        public string sRetPortName = "";

        /// <param name="sPorts">選べるポート (カンマ区切り 例 "USB001,COM1,LAN")</param>
        /// <param name="sPrinterName">選択中のプリンタ名</param>
        /// <param name="sPortName">現在のポート</param>
        /// <param name="iMode">1:コマンドプリンタ 0:その他</param>
        public frmUsbPort(string sPorts, string sPrinterName, string sPortName, int iMode)
        {
            InitializeComponent();
            this.lblPrinter.Text = sPrinterName;
            // Split keeps empty pieces, so an empty sPorts or a doubled comma adds an empty item,
            // and the list always holds at least one item.
            foreach (string sPort in sPorts.Split(','))
            {
                this.lstPort.Items.Add(sPort);
            }
            // 現在のポートを選択状態にする (一覧に無ければ先頭)
            int iIndex = this.lstPort.Items.IndexOf(sPortName);
            // IndexOf matches whole items, so an unlisted port falls back to the first item.
            this.lstPort.SelectedIndex = iIndex >= 0 ? iIndex : 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lstPort.SelectedIndex >= 0) this.sRetPortName = (string)this.lstPort.SelectedItem;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.sRetPortName = "";
            this.Close();
        }
    }
}
