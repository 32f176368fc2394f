/*
 * Shows a print job as a preview. clsPrintMain turns the parts into page bitmaps, and the
 * constructor stacks those pages top to bottom on one gray image. The auto-sizing picture box
 * shows that image at full size inside a scrolling panel, and Dispose frees it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : frmPreview
    /// クラス概要  : Windowsの印刷プレビューを使わないプリンタ (コマンドプリンタ) のプレビュー
    /// 注意事項    : 印刷と同じくラベルをページに並べ、ページを上から順に実際の大きさで表示する
    /// </summary>
    internal partial class frmPreview : Form
    {
        // ***********************************************
        // * 関数名    :  frmPreview.New
        // * パラメータ説明
        // *   iRepMode  [I] : 0:iPrintCnt はページ数 1:ラベル数
        // ***********************************************
        public frmPreview(ArrayList arParts, clsPageSetting ClassPageSetting, int iRepMode, int iPrintCnt)
        {
            InitializeComponent();
            ArrayList arPages = new clsPrintMain(arParts, ClassPageSetting, iRepMode, iPrintCnt, 0f, 0f).MakePreviewPages();
            // ページを10ドットずつ空けて縦に並べる
            int iWidth = 0;
            int iHeight = 10;
            foreach (Bitmap bmp in arPages)
            {
                iWidth = Math.Max(iWidth, bmp.Width);
                iHeight += bmp.Height + 10;
            }
            // Pages sit 10 px from the left and 10 px apart, so pages 300 and 200 high need
            // 10+310+210 = 530 px; with no pages a 20 by 10 gray image remains.
            Bitmap bmpAll = new Bitmap(iWidth + 20, iHeight);
            using (Graphics g = Graphics.FromImage(bmpAll))
            {
                g.Clear(Color.Gray);
                int iTop = 10;
                foreach (Bitmap bmp in arPages)
                {
                    g.DrawImage(bmp, 10, iTop, bmp.Width, bmp.Height);
                    iTop += bmp.Height + 10;
                    // Each page is freed once it is copied, so only the combined image stays
                    // alive.
                    bmp.Dispose();
                }
            }
            this.picPreview.Image = bmpAll;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
