/*
 * Draws text parts by building a glyph outline path at the target DPI, character by character,
 * line by line, with optional horizontal squeeze and extra spacing. Building the path also
 * rewrites PartsSize to the drawn extent. Display and Windows printing draw the path directly
 * through the DrawParts override. The two command-printer paths first call MakeTextImage, which
 * updates PartsSize at that DPI, and then send a bitmap. For the fonts the printer itself
 * recognises, the second command-printer path instead writes font and string commands into the
 * printer's CommandText.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsParts_Text
    /// クラス概要  : 文字部品
    /// 注意事項    : PrintData を1文字ずつ並べて描く (改行で複数行)。大きさは描いた文字から決まる
    /// </summary>
    internal class clsParts_Text : clsParts_Base, IPrint, ISetup, IEdit
    {
        #region 部品情報の定義
        // フォント名、太字
        protected string sFontName = "Arial";
        public string FontName { get { return this.sFontName; } set { this.sFontName = value; } }
        protected bool bFontBold = false;
        public bool FontBold { get { return this.bFontBold; } set { this.bFontBold = value; } }
        // 文字の高さ・幅 (ポイント)、幅を使う
        protected float fFontSize = 10f;
        public float FontSize { get { return this.fFontSize; } set { this.fFontSize = value; } }
        protected float fFontSize_X = 0f;
        /// <summary>
        /// Takes effect only when UseFontSize_X is set and the value is above 0; otherwise glyph
        /// width follows FontSize.
        /// </summary>
        public float FontSize_X { get { return this.fFontSize_X; } set { this.fFontSize_X = value; } }
        protected bool bUseFontSize_X = false;
        public bool UseFontSize_X { get { return this.bUseFontSize_X; } set { this.bUseFontSize_X = value; } }
        // 文字間隔 (画面単位)、色
        protected float fFontSpace = 0f;
        public float FontSpace { get { return this.fFontSpace; } set { this.fFontSpace = value; } }
        protected Color colFontColor = Color.Black;
        public Color FontColor { get { return this.colFontColor; } set { this.colFontColor = value; } }
        #endregion

        public clsParts_Text()
        {
            this.PartsType = enPartsType.Text;
        }

        #region IPrint メンバ
        public int PartsPrint(clsDisp_Main classDisp_Main)
        {
            this.PaintDisp(classDisp_Main);
            return 0;
        }

        public int PartsPrint(clsPrinter_Win classPrinter_Win)
        {
            return this.PrintWin(classPrinter_Win);
        }

        // SL / SI にはプリンタのフォントが無いので文字をビットマップにする
        int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
        {
            // The call refreshes PartsSize at this printer's DPI, so GetComImage sizes and places
            // its bitmap to match the text.
            this.MakeTextImage(classPrinter_Com_Ishida.PrinterDPI);
            return this.PrintComImage(classPrinter_Com_Ishida);
        }

        // ***********************************************
        // * 関数名    :  clsParts_Text.PartsPrint
        // * 機能概要  :  RCL印刷用印刷処理。DURAフォントと外字フォントはプリンタの文字 (外字は先にフォントを送る)、
        // *              TrueType はビットマップ
        // ***********************************************
        int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
        {
            // Fonts that are neither the detected add-on font nor a DURA font fall back to the
            // same bitmap route as the other printer.
            bool bGaiji = clsTorvevexFont.SerchTorvevexFont(this.FontName);
            if (!bGaiji && !clsPartsListFunc.IsDURAFont(this.FontName))
            {
                this.MakeTextImage(clsPrinter_Com_Rcl.RCL_DPI);
                return this.PrintComImage(classPrinter_Com_Rcl);
            }
            StringBuilder sb = new StringBuilder();
            if (classPrinter_Com_Rcl.Func_ComComment)
            {
                sb.Append("# Parts Text #;\r\n");
            }
            // The font name is quoted, while an add-on font is selected by its number instead,
            // after its font data has been placed ahead in the command text.
            string sFont = "\"" + this.FontName + "\"";
            if (bGaiji)
            {
                // 外字フォントを送り、番号で選ぶ
                sb.Append(clsTorvevexFont.ChgDURAFontToPri(this.FontName));
                sFont = clsTorvevexFont.GetFontNo(this.FontName).ToString();
            }
            Point pt = clsPrinter_Com_Rcl.ChgPoint(this.PrintPoint);
            // Same width rule as MakeTextPath: FontSize_X only when enabled and positive.
            float fWidth = (this.UseFontSize_X && this.FontSize_X > 0) ? this.FontSize_X : this.FontSize;
            sb.Append("  HBR;" + pt.X + ";VBR;" + pt.Y + ";\r\n");
            // Invariant culture keeps a '.' decimal point, e.g. 10.5 rather than "10,5" on a
            // comma-decimal system.
            sb.Append("  FNTF;" + sFont + ";" + this.FontSize.ToString(CultureInfo.InvariantCulture) + ";" + fWidth.ToString(CultureInfo.InvariantCulture) + ";" + this.PrintRotate + ";\r\n");
            // 行ごとに "行"、" は "" にする
            sb.Append("  XSTR;");
            // Each line becomes its own quoted item with quotes doubled, e.g. PrintData A"B CRLF C
            // → XSTR;"A""B";"C";.
            foreach (string sLine in (this.PrintData ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                sb.Append("\"" + sLine.Replace("\"", "\"\"") + "\";");
            }
            sb.Append("\r\n");
            // The commands are appended to the command text built so far, so parts emit commands
            // in the order they are printed.
            classPrinter_Com_Rcl.CommandText = classPrinter_Com_Rcl.CommandText + sb + "\r\n";
            return 0;
        }
        #endregion

        #region 描画
        // ***********************************************
        // * 関数名    :  clsParts_Text.MakeTextPath
        // * 機能概要  :  文字の輪郭を iDpi のドットで作り、PartsSize を描いた大きさにする
        // ***********************************************
        private GraphicsPath MakeTextPath(int iDpi)
        {
            GraphicsPath path = new GraphicsPath();
            FontStyle style = this.FontBold ? FontStyle.Bold : FontStyle.Regular;
            FontFamily family;
            try
            {
                // A font name that is not installed makes the FontFamily constructor throw
                // ArgumentException, so the generic sans serif is used instead.
                family = new FontFamily(this.FontName);
            }
            catch (ArgumentException)
            {
                family = FontFamily.GenericSansSerif;
            }
            // The bold flag is dropped when the family has no bold face, rather than letting
            // AddString fail.
            if (!family.IsStyleAvailable(style))
                style = FontStyle.Regular;
            // Points to dots: 10 pt at 300 dpi → 10×300/72 ≈ 41.67 px.
            float fEm = this.FontSize * iDpi / 72f;
            // The line pitch comes from the family's own metrics scaled to the em size, so line
            // height varies by font.
            float fLine = fEm * family.GetLineSpacing(style) / family.GetEmHeight(style);
            // Horizontal squeeze ratio, e.g. FontSize_X 5 with FontSize 10 → 0.5; the FontSize > 0
            // test avoids dividing by zero.
            float fScaleX = (this.UseFontSize_X && this.FontSize_X > 0 && this.FontSize > 0) ? this.FontSize_X / this.FontSize : 1f;
            // FontSpace is converted from screen units to dots at iDpi.
            float fSpace = this.FontSpace / clsTools.fDispDpi * iDpi;
            float fWidth = 0;
            string[] arLine = (this.PrintData ?? "").Replace("\r\n", "\n").Split('\n');
            StringFormat sf = (StringFormat)StringFormat.GenericTypographic.Clone();
            // Trailing spaces are measured; without this, a space character would measure 0 wide
            // and the following glyphs would overlap.
            sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics gm = Graphics.FromImage(bmp))
            using (Font font = new Font(family, fEm, style, GraphicsUnit.Pixel))
            {
                gm.PageUnit = GraphicsUnit.Pixel;
                for (int i = 0; i < arLine.Length; i++)
                {
                    float fX = 0;
                    foreach (char c in arLine[i])
                    {
                        // X is divided by fScaleX because the whole path is later squeezed by
                        // fScaleX, which brings each glyph back to position fX.
                        path.AddString(c.ToString(), family, (int)style, fEm, new PointF(fX / fScaleX, i * fLine), sf);
                        // The advance is the glyph's measured width, squeezed, plus the extra
                        // spacing, e.g. width 20, scale 0.5, space 2 → +12.
                        fX += gm.MeasureString(c.ToString(), font, PointF.Empty, sf).Width * fScaleX + fSpace;
                    }
                    // The spacing after the last character is removed, so the width ends at the
                    // last glyph; an empty line adds 0.
                    fWidth = Math.Max(fWidth, fX - (arLine[i].Length > 0 ? fSpace : 0));
                }
            }
            // This squeezes the whole outline horizontally, glyph shapes and positions alike.
            using (Matrix mx = new Matrix(fScaleX, 0, 0, 1, 0, 0))
                path.Transform(mx);
            // Overwrites PartsSize with the widest line and the line count × pitch. Empty
            // PrintData still counts as one line, so the height is never 0.
            this.PartsSize = new SizeF(clsTools.GetChgPix_PriToScr_F(fWidth, iDpi), clsTools.GetChgPix_PriToScr_F(fLine * arLine.Length, iDpi));
            return path;
        }

        protected override void DrawParts(Graphics g, int iDpi)
        {
            // The path is rebuilt at the target DPI on every draw, so PartsSize is refreshed
            // before SetPrintRotateMove reads it below.
            using (GraphicsPath path = MakeTextPath(iDpi))
            using (SolidBrush br = new SolidBrush(this.FontColor))
            {
                GraphicsState gs = g.Save();
                SetPrintRotateMove(g, this.PrintPoint, this.PartsSize, this.PrintRotate, iDpi);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPath(br, path);
                g.Restore(gs);
            }
        }

        // ***********************************************
        // * 関数名    :  clsParts_Text.MakeTextImage
        // * 機能概要  :  PrintData の文字を iDpi (0:画面) の画像にして PartsImage にする
        // * 返り値説明：0
        // ***********************************************
        public int MakeTextImage(int iDpi = 0)
        {
            // 0 or a negative value means the display resolution, rounded to whole dots.
            if (iDpi <= 0)
                iDpi = (int)Math.Round(clsTools.fDispDpi);
            using (GraphicsPath path = MakeTextPath(iDpi))
            using (SolidBrush br = new SolidBrush(this.FontColor))
            {
                Size sz = clsTools.GetChgDPIPix_S(this.PartsSize, iDpi);
                // The bitmap is at least 1×1 so an empty text still produces a valid Bitmap.
                Bitmap bmp = new Bitmap(Math.Max(sz.Width, 1), Math.Max(sz.Height, 1));
                bmp.SetResolution(iDpi, iDpi);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Transparent);
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.FillPath(br, path);
                }
                this.PartsImage = bmp;
            }
            // The DPI and data are recorded with the image, like SetPicture does, so the base
            // cache checks see it as current.
            this.iMadeDpi = iDpi;
            this.sMadeData = this.PrintData;
            return 0;
        }
        #endregion

        // ***********************************************
        // * 関数名    :  clsParts_Text.PartsCheck
        // * 機能概要  :  データチェック
        // * パラメータ説明
        // *   sData     [I] : データ
        // *   bPrintFlg [I] : 印刷前 (固定長の不足も調べる)
        // *   bMsgFlg   [I] : エラーのメッセージを出す
        // * 返り値説明：0:OK -11:長すぎる -12:固定長に足りない -13:全角は使えない
        // ***********************************************
        public int PartsCheck(string sData, bool bPrintFlg, bool bMsgFlg)
        {
            // A null value is checked as empty; only the shared base rules apply to text.
            return ShowChkMsg(ChkBaseData(sData ?? "", bPrintFlg), bMsgFlg);
        }

        #region IEdit メンバ
        public void PartsEdit(clsPageSetting ClassPageSetting)
        {
        }
        #endregion

        public clsParts_Base Clone()
        {
            clsParts_Text NewPartsClass = new clsParts_Text();
            NewPartsClass.FontName = this.FontName;
            NewPartsClass.FontBold = this.FontBold;
            NewPartsClass.FontSize = this.FontSize;
            NewPartsClass.FontSize_X = this.FontSize_X;
            NewPartsClass.UseFontSize_X = this.UseFontSize_X;
            NewPartsClass.FontSpace = this.FontSpace;
            NewPartsClass.FontColor = this.FontColor;
            // The font settings are copied first because CloneBase copies only clsParts_Base's own
            // fields.
            CloneBase(NewPartsClass);
            return NewPartsClass;
        }
    }
}
