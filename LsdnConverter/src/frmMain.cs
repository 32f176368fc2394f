/*
 * Converts chosen .lsd and .rtw files into .lsdn files beside them. Each file is read with the old
 * loader, its fonts are rewritten from the rows in lstFont, and its page is set to the default
 * Windows printer and the paper picked in cmbPaper. frmMain_Load fills arPaper and cmbPaper in the
 * same order, so a combo index also indexes arPaper. Add and Edit keep the table rows through
 * frmFontInput, which hands back "" when nothing was saved.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using New_Studio;
using RtwToLsd6;

namespace LsdnConverter
{
    /// <summary>
    /// 変換プログラムのメイン画面
    /// フォント変換表(frmFontInputの9項目の文字列を1行)と、通常使うプリンタの用紙を持つ
    /// 選んだ .lsd / .rtw を横の .lsdn に変換する
    /// </summary>
    public partial class frmMain : Form
    {
        //通常使うプリンタの用紙(clsRetPaperData)
        ArrayList arPaper = new ArrayList();
        //通常使うプリンタ
        string sPrinterName = "";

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
            try
            {
                // PrinterSettings can throw, for example when no printer is installed;
                // sPrinterName then stays "".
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
            // The first paper is preselected. With an empty list ConvertFile leaves the paper
            // settings as the file had them.
            if (cmbPaper.Items.Count > 0) cmbPaper.SelectedIndex = 0;
        }

        /// <summary>
        /// 追加ボタン押下時の処理
        /// 空の行でフォント設定フォームを開き、セーブされた行を変換表に追加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Eight commas make the nine empty fields that the font form expects.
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
            // "" means the form closed without saving, so the row stays unchanged.
            if (sFont != "") lstFont.Items[iIndex] = sFont;
        }

        /// <summary>
        /// 変換ボタン押下時の処理
        /// 選んだファイルを1つずつ変換し、結果を一覧に出す
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Label File(*.lsd;*.rtw)|*.lsd;*.rtw|Label Studio File(*.lsd)|*.lsd|DURA Rhythm File(*.rtw)|*.rtw";
                dlg.Multiselect = true;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                lstResult.Items.Clear();
                foreach (string sFile in dlg.FileNames)
                {
                    lstResult.Items.Add(Path.GetFileName(sFile) + ": " + ConvertFile(sFile));
                    // Refresh shows each result as it finishes, because the loop runs on the UI
                    // thread and otherwise nothing would redraw until the end.
                    lstResult.Refresh();
                }
            }
        }

        /// <summary>
        /// 1ファイルを読み、フォント変換表・Windowsプリンタ・選んだ用紙にして、横に .lsdn を書く
        /// </summary>
        /// <returns>結果の文</returns>
        private string ConvertFile(string sFile)
        {
            ArrayList arParts = new ArrayList();
            clsPageSetting cPage = new clsPageSetting(false);
            clsAdmini cAdmini = new clsAdmini();
            bool bRtw = Path.GetExtension(sFile).ToLower() == ".rtw";
            // For "dir\a.rtw" the converted file is "dir\a.lsd"; a .lsd input is read in place.
            string sLsd = bRtw ? Path.ChangeExtension(sFile, ".lsd") : sFile;
            int iRet = 0;
            if (bRtw)
            {
                // .rtw は横に一時的な .lsd を作って読む (同じ名前の .lsd があれば上書きしない)
                if (File.Exists(sLsd)) return "not converted: " + Path.GetFileName(sLsd) + " exists beside it";
                // The read type is fixed at 1 here rather than taken from clsOption.
                int iReadType = 1;
                iRet = new clsRtwToLsdClass().Convert(ref sFile, ref iReadType, ref clsOption.RtwChgDotFontType, ref clsOption.sRtwChgDotFontName1,
                    ref clsOption.sRtwChgDotFontName2, ref clsOption.RtwChgGaijiFontType, ref clsOption.sRtwChgGaijiFontName, ref clsOption.iConvertOption);
            }
            if (iRet >= 0) iRet = clsFile_Old.StudioFileLoad(sLsd, ref arParts, cPage, cAdmini);
            // The temporary .lsd is removed even when loading failed. The check above means it did
            // not exist before this conversion.
            if (bRtw) File.Delete(sLsd);
            // -1 is reported as a missing file; every other negative result gets the general
            // message.
            if (iRet < 0) return iRet == -1 ? "not found" : "not read: not a label file, or broken";
            // Removes the final entry left by the loader, so the part count reported below covers
            // only real parts.
            arParts.RemoveAt(arParts.Count - 1);

            string[] arRows = new string[lstFont.Items.Count];
            lstFont.Items.CopyTo(arRows, 0);
            // All table rows are joined with "\n" into one string. A negative result means some
            // row has too few fields, and nothing is saved.
            if (clsPartsListFunc.ChgDURAFont(arParts, string.Join("\n", arRows), "") < 0) return "not converted: a font table row lacks fields";
            cPage.SelectPriType = enSelectPriType.EVRINIXWin;
            cPage.PrinterType = enPrinterType.Windows;
            cPage.PrinterName = sPrinterName;
            if (cmbPaper.SelectedIndex >= 0)
            {
                // The same index works for both because arPaper and cmbPaper were filled together
                // in frmMain_Load.
                clsRetPaperData paper = (clsRetPaperData)arPaper[cmbPaper.SelectedIndex];
                cPage.Printer_Win.PaperName = paper.PaperName;
                cPage.Printer_Win.PaperNo = paper.PaperNo;
            }
            // "dir\a.rtw" becomes "dir\a.lsdn", in the source file's folder.
            string sLsdn = Path.ChangeExtension(sFile, ".lsdn");
            if (clsFile.StudioFileSave(sLsdn, arParts, cPage, cAdmini, 0) < 0) return "not saved";
            return "converted to " + Path.GetFileName(sLsdn) + ", parts: " + arParts.Count;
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
