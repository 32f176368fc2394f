/*
 * Shows a printer info reply, given as comma-joined items, one trimmed item per line under the
 * printer and port names; OK, Enter or Esc closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : frmRclPriInf
    /// クラス概要  : RCLプリンタの情報 ("INFO S" の応答) の表示
    /// </summary>
    internal partial class frmRclPriInf : Form
    {
        /// <param name="sInfo">応答 (行をカンマでつないだもの)</param>
        /// <param name="classPageSetting">表示中のページ設定 (プリンタ名・ポート)</param>
        public frmRclPriInf(string sInfo, clsPageSetting classPageSetting)
        {
            InitializeComponent();
            this.lblPrinter.Text = classPageSetting.PrinterName + "  (" + classPageSetting.PortName + ")";
            // 1項目1行で表示 (空の項目は除く)
            string[] arItem = sInfo.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Empty items are removed before trimming, so "A, ,B" still gives a blank middle line.
            for (int i = 0; i < arItem.Length; i++)
                arItem[i] = arItem[i].Trim();
            this.txtInfo.Text = string.Join("\r\n", arItem);
            // Clears the selection so that the text does not open fully selected.
            this.txtInfo.Select(0, 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
