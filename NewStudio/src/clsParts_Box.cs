/*
 * Draws the box, line and circle parts as vector strokes at whatever DPI the target needs. The
 * shape comes from the PartsType it shares with the base, and the stroke width from LineWidth in
 * screen units. Display and Windows printing go through the base PaintDisp/PrintWin into this
 * DrawParts override. Command printers get a bitmap through the base PrintComImage, with the
 * minimum bitmap side set to the pen width in dots.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsParts_Box
    /// クラス概要  : 四角・線・円の部品 (PartsType で形が決まる)
    /// 注意事項    : 線は PrintPoint から PartsSize の対角へ、四角・円は PartsSize の枠に描く
    /// </summary>
    internal class clsParts_Box : clsParts_Base, IPrint, ISetup, IEdit
    {
        #region 部品情報の定義
        // 線の色、太さ (画面単位)
        protected Color colLineColor = Color.Black;
        public Color LineColor { get { return this.colLineColor; } set { this.colLineColor = value; } }
        protected float fLineWidth = 1f;
        public float LineWidth { get { return this.fLineWidth; } set { this.fLineWidth = value; } }
        #endregion

        public clsParts_Box()
        {
            // This is only the default; CloneBase or the caller can overwrite the type with Line
            // or Circle through the shared field.
            this.PartsType = enPartsType.Box;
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

        // コマンドプリンタにはビットマップで送る (幅・高さ 0 の線も線の太さの画像にする)
        int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
        {
            // The pen width in dots becomes GetComImage's minimum side, so a horizontal line of
            // height 0 still yields an image as tall as the stroke.
            return this.PrintComImage(classPrinter_Com_Ishida, GetPenDot(classPrinter_Com_Ishida.PrinterDPI));
        }

        int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
        {
            return this.PrintComImage(classPrinter_Com_Rcl, GetPenDot(clsPrinter_Com_Rcl.RCL_DPI));
        }

        /// <summary>線の太さ (iDpi のドット)</summary>
        private int GetPenDot(int iDpi)
        {
            // Converts the width to printer dots, clamps it to at least 1 and rounds up, e.g.
            // LineWidth 2, fDispDpi 96, iDpi 300: 2/96×300 = 6.25 → 7.
            return (int)Math.Ceiling(Math.Max(this.LineWidth / clsTools.fDispDpi * iDpi, 1f));
        }
        #endregion

        protected override void DrawParts(Graphics g, int iDpi)
        {
            Size sz = clsTools.GetChgDPIPix_S(this.PartsSize, iDpi);
            // This is the same conversion as GetPenDot but kept as a float, so thin strokes stay
            // fractional on screen.
            float fPen = Math.Max(this.LineWidth / clsTools.fDispDpi * iDpi, 1f);
            GraphicsState gs = g.Save();
            SetPrintRotateMove(g, this.PrintPoint, this.PartsSize, this.PrintRotate, iDpi);
            using (Pen pen = new Pen(this.LineColor, fPen))
            {
                // 線の太さは枠の内側に入れる
                float fIn = fPen / 2;
                if (this.PartsType == enPartsType.Line)
                {
                    // A zero width or height moves that coordinate to half the pen, so a vertical
                    // or horizontal line's stroke lies inside the frame instead of half outside.
                    g.DrawLine(pen, sz.Width == 0 ? fIn : 0, sz.Height == 0 ? fIn : 0, sz.Width == 0 ? fIn : sz.Width, sz.Height == 0 ? fIn : sz.Height);
                }
                else if (this.PartsType == enPartsType.Circle)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    // Inset and shrunk by the pen so the stroke's outer edge touches the frame; a
                    // pen wider than the frame gives size 0 rather than a negative size.
                    g.DrawEllipse(pen, fIn, fIn, Math.Max(sz.Width - fPen, 0), Math.Max(sz.Height - fPen, 0));
                }
                else
                {
                    // Example: sz 100×50, pen 4 → rectangle at (2,2), 96×46, so the stroke covers
                    // 0..100 × 0..50.
                    g.DrawRectangle(pen, fIn, fIn, Math.Max(sz.Width - fPen, 0), Math.Max(sz.Height - fPen, 0));
                }
            }
            g.Restore(gs);
        }

        #region IEdit メンバ
        public void PartsEdit(clsPageSetting ClassPageSetting)
        {
        }
        #endregion

        /// <summary>
        /// The line settings are copied here because CloneBase copies only the base class's fields.
        /// </summary>
        public clsParts_Base Clone()
        {
            clsParts_Box NewPartsClass = new clsParts_Box();
            NewPartsClass.LineColor = this.LineColor;
            NewPartsClass.LineWidth = this.LineWidth;
            CloneBase(NewPartsClass);
            return NewPartsClass;
        }
    }
}
