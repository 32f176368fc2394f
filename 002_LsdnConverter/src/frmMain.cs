using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LsdnConverter
{
    /// <summary>
    /// 変換プログラムのメイン画面
    /// フォント変換表(frmFontInputの9項目の文字列を1行)と、通常使うプリンタの用紙を持つ
    /// </summary>
    public partial class frmMain : Form
    {
        //通常使うプリンタの用紙(clsRetPaperData)
        ArrayList arPaper = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォーム初期化時
        /// 通常使うプリンタの用紙をコンボボックスに登録
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            string sPrinterName = "";
            try
            {
                sPrinterName = new PrinterSettings().PrinterName;
            }
            catch
            {
            }
            clsFunc.GetDefPrinterInf(sPrinterName ?? "", arPaper);
            foreach (clsRetPaperData paper in arPaper)
            {
                cmbPaper.Items.Add(paper.PaperName);
            }
            if (cmbPaper.Items.Count > 0) cmbPaper.SelectedIndex = 0;
        }

        /// <summary>
        /// 追加ボタン押下時の処理
        /// 空の行でフォント設定フォームを開き、セーブされた行を変換表に追加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string sFont = EditFont(",,,,,,,,");
            if (sFont != "") lstFont.Items.Add(sFont);
        }

        /// <summary>
        /// 編集ボタン押下時の処理(変換表のダブルクリックも同じ)
        /// 選択行でフォント設定フォームを開き、セーブされた時だけ行を置き換える
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int iIndex = lstFont.SelectedIndex;
            if (iIndex < 0) return;
            string sFont = EditFont((string)lstFont.Items[iIndex]);
            if (sFont != "") lstFont.Items[iIndex] = sFont;
        }

        /// <summary>
        /// フォント設定フォームを開き、セーブされた行を返す(リターン時は"")
        /// </summary>
        /// <param name="sData">9項目の文字列</param>
        private string EditFont(string sData)
        {
            using (frmFontInput frm = new frmFontInput(sData))
            {
                frm.ShowDialog(this);
                return frm.sRetFont;
            }
        }
    }
}
