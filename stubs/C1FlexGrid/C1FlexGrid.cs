// Stand-in for the grid control C1.Win.C1FlexGrid.C1FlexGrid as frmPrint uses it (fgrdParts): a
// control drawn here on WinForms, with row 0 as the fixed header row, named columns from
// ColumnInfo, cell data by row and column name, a whole-row selection (Row), a TextBox editor
// (Editor), a "..." cell button (Cols[c].ComboList), Sort, cell styles, and the edit events
// BeforeEdit, StartEdit, KeyPressEdit, KeyDownEdit, ValidateEdit, AfterEdit, CellButtonClick and
// BeforeDeleteRow (Delete key), with Cancel and Handled honoured.
//
// ColumnInfo format (one string, as the designer sets it from the .resx):
//   Cols:<count>;<index>{<Key>:<value>;...}<TAB><index>{...}...
// one entry for each column 0..count-1 (a column left out keeps the defaults). Keys:
//   Name         column name for GetData/SetData/GetDataDisplay        (default "")
//   Caption      header text, row 0                                      (default "")
//   Width        width in pixels                                         (default 100)
//   Visible      True/False, a hidden column holds data but is not drawn (default True)
//   AllowEditing True/False, whether the cell editor opens in the column  (default True)
// A value may be written in double quotes (then it may hold ';' and '}', but no '"'). Example:
//   Cols:2;0{Name:"PartsName";Caption:"Parts name";Width:150;AllowEditing:False;}	1{Name:"SortNo";Visible:False;}
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : Control, ISupportInitialize
    {
        // セル内ボタンの幅
        private const int BUTTON_WIDTH = 18;
        // 列境界をつかめる幅
        private const int SIZING_MARGIN = 3;

        private RowCollection rows;
        private ColumnCollection cols = new ColumnCollection();
        private CellStyleCollection styles = new CellStyleCollection();
        private VScrollBar vsbRows = new VScrollBar();
        private HScrollBar hsbCols = new HScrollBar();
        private clsEditBox txtEdit = new clsEditBox();

        private int iRow = -1;
        private int iCol = 0;
        private int iTopRow = 1;
        private int iLeftX = 0;
        private int iAreaW = 0;
        private int iAreaH = 0;
        private bool bInit = false;
        private bool bSyncScroll = false;
        private bool bEditing = false;
        private bool bEnding = false;
        private int iEditRow = -1;
        private int iEditCol = -1;
        private bool bShowButton = false;
        private int iSizingCol = -1;
        private int iSizingX = 0;
        private int iSizingW = 0;
        private string sColumnInfo = "";

        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler StartEdit;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler CellButtonClick;
        public event RowColEventHandler BeforeDeleteRow;
        public event KeyPressEditEventHandler KeyPressEdit;
        public event KeyEditEventHandler KeyDownEdit;
        public event ValidateEditEventHandler ValidateEdit;

        public C1FlexGrid()
        {
            this.rows = new RowCollection(this);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            this.BackColor = SystemColors.Window;

            this.vsbRows.Visible = false;
            this.hsbCols.Visible = false;
            this.vsbRows.ValueChanged += delegate (object sender, EventArgs e) { this.ScrollTo(this.vsbRows.Value, this.iLeftX); };
            this.hsbCols.ValueChanged += delegate (object sender, EventArgs e) { this.ScrollTo(this.iTopRow, this.hsbCols.Value); };
            // キー入力はグリッドが受ける
            this.vsbRows.GotFocus += delegate (object sender, EventArgs e) { this.Focus(); };
            this.hsbCols.GotFocus += delegate (object sender, EventArgs e) { this.Focus(); };

            this.txtEdit.Visible = false;
            this.txtEdit.Multiline = true;
            this.txtEdit.BorderStyle = BorderStyle.None;
            this.txtEdit.KeyDown += this.txtEdit_KeyDown;
            this.txtEdit.KeyPress += this.txtEdit_KeyPress;
            this.txtEdit.Leave += delegate (object sender, EventArgs e) { this.FinishEdit(true); };
            this.Controls.Add(this.vsbRows);
            this.Controls.Add(this.hsbCols);
            this.Controls.Add(this.txtEdit);
        }

        #region 設計時のプロパティ
        // AllowSorting, FocusRect, SelectionMode and ShowSort have one behaviour here (see the enums):
        // no sorting by the header, no focus rectangle, whole-row selection, no sort glyph.
        public AllowResizingEnum AllowResizing { get; set; } = AllowResizingEnum.Both;
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.None;
        public FocusRectEnum FocusRect { get; set; } = FocusRectEnum.None;
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveAcrossOut;
        public SelectionModeEnum SelectionMode { get; set; } = SelectionModeEnum.Row;
        public bool ShowSort { get; set; } = false;

        // 最後の表示列を右端まで広げて描く
        protected bool bExtendLastCol = false;
        public bool ExtendLastCol
        {
            get { return this.bExtendLastCol; }
            set
            {
                this.bExtendLastCol = value;
                this.LayoutChanged();
            }
        }

        // 列の定義(書式は先頭の説明)。列を作り直し、0 行目に Caption を入れる。
        public string ColumnInfo
        {
            get { return this.sColumnInfo; }
            set
            {
                this.FinishEdit(false);
                this.sColumnInfo = value;
                Match mHead = Regex.Match(value, @"^\s*Cols:(\d+);");
                int iCount = mHead.Success ? int.Parse(mHead.Groups[1].Value) : 0;
                this.cols.arCol.Clear();
                for (int i = 0; i < iCount; i++)
                {
                    this.cols.arCol.Add(new Column(this));
                }
                string[] arCaption = new string[iCount];
                foreach (Match mCol in Regex.Matches(value, "(\\d+)\\{((?:[^\"}]|\"[^\"]*\")*)\\}"))
                {
                    int iIndex = int.Parse(mCol.Groups[1].Value);
                    if (iIndex >= iCount)
                    {
                        continue;
                    }
                    Column col = this.cols.arCol[iIndex];
                    foreach (Match mKey in Regex.Matches(mCol.Groups[2].Value, "(\\w+):(?:\"([^\"]*)\"|([^;]*));"))
                    {
                        string sValue = mKey.Groups[2].Success ? mKey.Groups[2].Value : mKey.Groups[3].Value.Trim();
                        switch (mKey.Groups[1].Value)
                        {
                            case "Name": col.sName = sValue; break;
                            case "Caption": arCaption[iIndex] = sValue; break;
                            case "Width": col.Width = int.Parse(sValue, CultureInfo.InvariantCulture); break;
                            case "Visible": col.bVisible = bool.Parse(sValue); break;
                            case "AllowEditing": col.bAllowEditing = bool.Parse(sValue); break;
                        }
                    }
                }
                foreach (Row row in this.rows.arRow)
                {
                    row.arData = new object[iCount];
                    row.arStyle = new CellStyle[iCount];
                }
                if (this.rows.Count == 0)
                {
                    this.rows.Count = 1;
                }
                this.rows[0].arData = arCaption;
                this.iCol = 0;
                this.LayoutChanged();
            }
        }
        #endregion

        #region 行・列・データ
        public RowCollection Rows
        {
            get { return this.rows; }
        }

        public ColumnCollection Cols
        {
            get { return this.cols; }
        }

        public CellStyleCollection Styles
        {
            get { return this.styles; }
        }

        // 現在行(-1 = データ行なし)
        public int Row
        {
            get { return this.iRow; }
            set
            {
                this.FinishEdit(true);
                this.iRow = value;
                this.bShowButton = false;
                this.EnsureVisible(value, this.iCol);
                this.Invalidate();
            }
        }

        // 編集中のテキストボックス(編集中でなければ null)
        public Control Editor
        {
            get { return this.bEditing ? this.txtEdit : null; }
        }

        public object this[int row, int col]
        {
            get { return this.rows[row].arData[col]; }
            set
            {
                this.rows[row].arData[col] = value;
                this.Invalidate();
            }
        }

        public object GetData(int row, string colName)
        {
            return this[row, this.cols.IndexOf(colName)];
        }

        public void SetData(int row, string colName, object value)
        {
            this[row, this.cols.IndexOf(colName)] = value;
        }

        // 表示文字列(空のセルは "")
        public string GetDataDisplay(int row, string colName)
        {
            object objData = this.GetData(row, colName);
            return (objData == null) ? "" : objData.ToString();
        }

        public CellRange GetCellRange(int row, int col)
        {
            return new CellRange(this, row, col);
        }

        // Sorts the data rows (1..Count-1) by column col, keeping the order of equal values. Two
        // numbers, or strings that read as numbers, compare as numbers; anything else as text.
        // Each row keeps its data, styles and height.
        public void Sort(SortFlags flags, int col)
        {
            // flags is ignored in this stub and rows always end up ascending, unlike C1FlexGrid,
            // which honours SortFlags such as Descending.
            this.FinishEdit(false);
            for (int i = 2; i < this.rows.Count; i++)
            {
                Row row = this.rows.arRow[i];
                int j = i - 1;
                while (j >= 1 && CompareData(this.rows.arRow[j].arData[col], row.arData[col]) > 0)
                {
                    this.rows.arRow[j + 1] = this.rows.arRow[j];
                    j--;
                }
                this.rows.arRow[j + 1] = row;
            }
            this.Invalidate();
        }

        private static int CompareData(object objA, object objB)
        {
            double dA;
            double dB;
            if (ToNumber(objA, out dA) && ToNumber(objB, out dB))
            {
                return dA.CompareTo(dB);
            }
            return string.Compare(Convert.ToString(objA, CultureInfo.CurrentCulture), Convert.ToString(objB, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        private static bool ToNumber(object objData, out double dRet)
        {
            dRet = 0;
            if (objData is string)
            {
                return double.TryParse((string)objData, NumberStyles.Float, CultureInfo.InvariantCulture, out dRet);
            }
            if (objData is IConvertible && !(objData is bool) && !(objData is char) && !(objData is DateTime))
            {
                dRet = Convert.ToDouble(objData, CultureInfo.InvariantCulture);
                return true;
            }
            return false;
        }
        #endregion

        #region ISupportInitialize
        public void BeginInit()
        {
            this.bInit = true;
        }

        public void EndInit()
        {
            this.bInit = false;
            this.LayoutChanged();
        }
        #endregion

        #region 配置
        internal void LayoutChanged()
        {
            if (this.bInit)
            {
                return;
            }
            this.UpdateScroll();
            this.PlaceEditor();
            this.Invalidate();
        }

        // 行数が変わった: 現在行をデータ行の中に収める
        internal void RowCountChanged()
        {
            if (this.iRow >= this.rows.Count)
            {
                this.iRow = this.rows.Count - 1;
            }
            if (this.iRow < 1)
            {
                this.iRow = (this.rows.Count > 1) ? 1 : -1;
            }
            this.bShowButton = false;
            this.LayoutChanged();
        }

        private int HeaderHeight
        {
            get { return (this.rows.Count > 0) ? this.rows[0].HeightDisplay : 0; }
        }

        private int LastVisibleCol
        {
            get
            {
                for (int c = this.cols.arCol.Count - 1; c >= 0; c--)
                {
                    if (this.cols[c].bVisible)
                    {
                        return c;
                    }
                }
                return -1;
            }
        }

        // 表示幅(ExtendLastCol なら最後の表示列は右端まで)
        private int ColWidth(int c)
        {
            Column col = this.cols[c];
            if (!col.bVisible)
            {
                return 0;
            }
            if (this.bExtendLastCol && c == this.LastVisibleCol)
            {
                return Math.Max(col.Width, this.iAreaW - this.ColLeft(c));
            }
            return col.Width;
        }

        // 列の左端(スクロール前)
        private int ColLeft(int c)
        {
            int iX = 0;
            for (int i = 0; i < c; i++)
            {
                iX += this.cols[i].bVisible ? this.cols[i].Width : 0;
            }
            return iX;
        }

        // セルの表示位置(表示されていない行は Rectangle.Empty)
        private Rectangle CellRect(int r, int c)
        {
            int iY;
            if (r == 0)
            {
                iY = 0;
            }
            else
            {
                if (r < this.iTopRow)
                {
                    return Rectangle.Empty;
                }
                iY = this.HeaderHeight;
                for (int i = this.iTopRow; i < r; i++)
                {
                    iY += this.rows[i].HeightDisplay;
                }
            }
            return new Rectangle(this.ColLeft(c) - this.iLeftX, iY, this.ColWidth(c), this.rows[r].HeightDisplay);
        }

        private Rectangle ButtonRect(Rectangle rcCell)
        {
            return new Rectangle(rcCell.Right - BUTTON_WIDTH - 1, rcCell.Top, BUTTON_WIDTH, rcCell.Height - 1);
        }

        // 座標のセル(無ければ -1)
        private void HitTest(Point pt, out int r, out int c)
        {
            r = -1;
            c = -1;
            if (pt.X >= this.iAreaW || pt.Y >= this.iAreaH)
            {
                return;
            }
            int iY = this.HeaderHeight;
            if (pt.Y < iY)
            {
                r = (this.rows.Count > 0) ? 0 : -1;
            }
            else
            {
                for (int i = this.iTopRow; i < this.rows.Count; i++)
                {
                    iY += this.rows[i].HeightDisplay;
                    if (pt.Y < iY)
                    {
                        r = i;
                        break;
                    }
                }
            }
            for (int i = 0; i < this.cols.arCol.Count; i++)
            {
                int iX = this.ColLeft(i) - this.iLeftX;
                if (this.cols[i].bVisible && pt.X >= iX && pt.X < iX + this.ColWidth(i))
                {
                    c = i;
                    break;
                }
            }
        }

        // スクロールバーの要否・範囲を決め、先頭行と横位置を範囲内に収める
        private void UpdateScroll()
        {
            int iTotalW = this.ColLeft(this.cols.arCol.Count);
            int iTotalH = 0;
            for (int i = 1; i < this.rows.Count; i++)
            {
                iTotalH += this.rows[i].HeightDisplay;
            }
            int iHeadH = this.HeaderHeight;
            bool bV = false;
            bool bH = false;
            for (int i = 0; i < 2; i++)
            {
                bV = iTotalH > this.ClientSize.Height - iHeadH - (bH ? this.hsbCols.Height : 0);
                bH = iTotalW > this.ClientSize.Width - (bV ? this.vsbRows.Width : 0);
            }
            this.iAreaW = this.ClientSize.Width - (bV ? this.vsbRows.Width : 0);
            this.iAreaH = this.ClientSize.Height - (bH ? this.hsbCols.Height : 0);

            // 最後のページの先頭行
            int iMaxTop = Math.Max(1, this.rows.Count - 1);
            int iSum = 0;
            for (int i = this.rows.Count - 1; i >= 1; i--)
            {
                iSum += this.rows[i].HeightDisplay;
                if (iSum > this.iAreaH - iHeadH)
                {
                    break;
                }
                iMaxTop = i;
            }
            this.iTopRow = Math.Max(1, Math.Min(this.iTopRow, iMaxTop));
            this.iLeftX = Math.Max(0, Math.Min(this.iLeftX, iTotalW - this.iAreaW));

            this.bSyncScroll = true;
            this.vsbRows.Visible = bV;
            if (bV)
            {
                int iPage = Math.Max(1, this.rows.Count - iMaxTop);
                this.vsbRows.Bounds = new Rectangle(this.iAreaW, 0, this.vsbRows.Width, this.iAreaH);
                SetScrollBar(this.vsbRows, 1, iMaxTop + iPage - 1, iPage, 1, this.iTopRow);
            }
            this.hsbCols.Visible = bH;
            if (bH)
            {
                this.hsbCols.Bounds = new Rectangle(0, this.iAreaH, this.iAreaW, this.hsbCols.Height);
                SetScrollBar(this.hsbCols, 0, iTotalW - 1, Math.Max(1, this.iAreaW), 16, this.iLeftX);
            }
            this.bSyncScroll = false;
        }

        private static void SetScrollBar(ScrollBar sb, int iMin, int iMax, int iLarge, int iSmall, int iValue)
        {
            sb.Minimum = 0;
            sb.Value = 0;
            sb.Maximum = iMax;
            sb.LargeChange = iLarge;
            sb.SmallChange = iSmall;
            sb.Minimum = iMin;
            sb.Value = iValue;
        }

        private void ScrollTo(int iTop, int iLeft)
        {
            if (this.bSyncScroll)
            {
                return;
            }
            this.FinishEdit(true);
            this.iTopRow = iTop;
            this.iLeftX = iLeft;
            this.LayoutChanged();
        }

        // セルが見えるように先頭行・横位置を動かす
        private void EnsureVisible(int r, int c)
        {
            if (r < 1 || r >= this.rows.Count)
            {
                return;
            }
            this.UpdateScroll();
            if (r < this.iTopRow)
            {
                this.iTopRow = r;
            }
            while (this.iTopRow < r && this.CellRect(r, 0).Bottom > this.iAreaH)
            {
                this.iTopRow++;
            }
            if (c >= 0 && c < this.cols.arCol.Count)
            {
                int iLeft = this.ColLeft(c);
                if (iLeft + this.ColWidth(c) > this.iLeftX + this.iAreaW)
                {
                    this.iLeftX = iLeft + this.ColWidth(c) - this.iAreaW;
                }
                if (iLeft < this.iLeftX)
                {
                    this.iLeftX = iLeft;
                }
            }
            this.LayoutChanged();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.LayoutChanged();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            this.FinishEdit(true);
            base.OnEnabledChanged(e);
            this.Invalidate();
        }
        #endregion

        #region 描画
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            int iY = this.HeaderHeight;
            for (int r = this.iTopRow; r < this.rows.Count && iY < this.iAreaH; r++)
            {
                this.PaintRow(g, r);
                iY += this.rows[r].HeightDisplay;
            }
            if (this.rows.Count > 0)
            {
                this.PaintRow(g, 0);
            }
            base.OnPaint(e);
        }

        private void PaintRow(Graphics g, int r)
        {
            Row row = this.rows[r];
            for (int c = 0; c < this.cols.arCol.Count; c++)
            {
                if (!this.cols[c].bVisible)
                {
                    continue;
                }
                Rectangle rc = this.CellRect(r, c);
                if (rc.Right < 0 || rc.Left >= this.iAreaW)
                {
                    continue;
                }
                Color clrBack = this.BackColor;
                Color clrFore = this.ForeColor;
                CellStyle style = row.arStyle[c];
                if (r == 0)
                {
                    clrBack = SystemColors.Control;
                    clrFore = SystemColors.ControlText;
                }
                else if (r == this.iRow)
                {
                    clrBack = SystemColors.Highlight;
                    clrFore = SystemColors.HighlightText;
                }
                else if (style != null && !style.BackColor.IsEmpty)
                {
                    // Only a cell style's BackColor is drawn here, and not on the current row,
                    // while in C1FlexGrid a cell style also sets text colour, font and alignment.
                    clrBack = style.BackColor;
                }
                if (!this.Enabled)
                {
                    clrFore = SystemColors.GrayText;
                }
                using (SolidBrush br = new SolidBrush(clrBack))
                {
                    g.FillRectangle(br, rc);
                }
                g.DrawLine(SystemPens.ControlDark, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1);
                g.DrawLine(SystemPens.ControlDark, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);

                string sText = (row.arData[c] == null) ? "" : row.arData[c].ToString();
                TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                flags |= (sText.IndexOf('\n') >= 0) ? TextFormatFlags.Top : (TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                Rectangle rcText = new Rectangle(rc.Left + 2, rc.Top + 1, rc.Width - 4, rc.Height - 2);
                bool bButton = this.bShowButton && r == this.iRow && c == this.iCol;
                if (bButton)
                {
                    rcText.Width -= BUTTON_WIDTH;
                }
                TextRenderer.DrawText(g, sText, this.Font, rcText, clrFore, flags);
                if (bButton)
                {
                    Rectangle rcButton = this.ButtonRect(rc);
                    ControlPaint.DrawButton(g, rcButton, this.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                    TextRenderer.DrawText(g, "...", this.Font, rcButton, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }
        #endregion

        #region マウス・キー
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!this.FinishEdit(true))
            {
                return;
            }
            this.Focus();
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            int iColBorder = this.ColBorderAt(e.Location);
            if (iColBorder >= 0)
            {
                this.iSizingCol = iColBorder;
                this.iSizingX = e.X;
                this.iSizingW = this.ColWidth(iColBorder);
                return;
            }
            int r;
            int c;
            this.HitTest(e.Location, out r, out c);
            if (r < 1 || c < 0)
            {
                return;
            }
            if (r == this.iRow && c == this.iCol)
            {
                if (this.bShowButton && this.ButtonRect(this.CellRect(r, c)).Contains(e.Location))
                {
                    this.CellButtonClick?.Invoke(this, new RowColEventArgs(r, c));
                }
                else
                {
                    this.BeginEditing(null);
                }
                return;
            }
            this.SelectCell(r, c);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.iSizingCol >= 0)
            {
                this.cols[this.iSizingCol].Width = Math.Max(4, this.iSizingW + e.X - this.iSizingX);
                return;
            }
            this.Cursor = (this.ColBorderAt(e.Location) >= 0) ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.iSizingCol = -1;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            this.ScrollTo(this.iTopRow - e.Delta / 120 * 3, this.iLeftX);
        }

        // 見出し行で、右の境界をつかめる列(無ければ -1)
        private int ColBorderAt(Point pt)
        {
            // Only column borders in the header row can be dragged here and rows are never
            // resized, unlike C1FlexGrid, where AllowResizing set to Rows or Both also lets the
            // user drag row borders.
            if (this.AllowResizing == AllowResizingEnum.None || pt.Y >= this.HeaderHeight)
            {
                return -1;
            }
            for (int c = 0; c < this.cols.arCol.Count; c++)
            {
                int iRight = this.ColLeft(c) - this.iLeftX + this.ColWidth(c);
                if (this.cols[c].bVisible && Math.Abs(pt.X - iRight) <= SIZING_MARGIN)
                {
                    return c;
                }
            }
            return -1;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || this.rows.Count <= 1)
            {
                return;
            }
            int iPage = Math.Max(1, this.vsbRows.LargeChange);
            e.Handled = true;
            switch (e.KeyCode)
            {
                case Keys.Up: this.SelectCell(Math.Max(1, this.iRow - 1), this.iCol); break;
                case Keys.Down: this.SelectCell(Math.Min(this.rows.Count - 1, this.iRow + 1), this.iCol); break;
                case Keys.PageUp: this.SelectCell(Math.Max(1, this.iRow - iPage), this.iCol); break;
                case Keys.PageDown: this.SelectCell(Math.Min(this.rows.Count - 1, this.iRow + iPage), this.iCol); break;
                case Keys.Home: this.SelectCell(1, this.iCol); break;
                case Keys.End: this.SelectCell(this.rows.Count - 1, this.iCol); break;
                case Keys.Left: this.SelectCell(this.iRow, this.NextVisibleCol(this.iCol, -1)); break;
                case Keys.Right: this.SelectCell(this.iRow, this.NextVisibleCol(this.iCol, 1)); break;
                case Keys.Enter: this.DoKeyActionEnter(); break;
                case Keys.F2: this.BeginEditing(null); break;
                // The Delete key removes the current row here with no AllowDelete setting to
                // check, unlike C1FlexGrid, which deletes rows on Delete only when AllowDelete is
                // true.
                case Keys.Delete:
                    if (this.iRow > 0)
                    {
                        RowColEventArgs a = new RowColEventArgs(this.iRow, this.iCol);
                        this.BeforeDeleteRow?.Invoke(this, a);
                        if (!a.Cancel)
                        {
                            this.rows.arRow.RemoveAt(this.iRow);
                            this.RowCountChanged();
                        }
                        this.Invalidate();
                    }
                    break;
                default: e.Handled = false; break;
            }
        }

        // 文字はグリッドが受ける(フォームのメニューのニーモニックにしない)
        protected override bool IsInputChar(char charCode)
        {
            return true;
        }

        // 文字キーで編集を始める(その文字が最初の入力になる)
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                this.BeginEditing(e.KeyChar);
            }
        }

        private int NextVisibleCol(int c, int iStep)
        {
            for (int i = c + iStep; i >= 0 && i < this.cols.arCol.Count; i += iStep)
            {
                if (this.cols[i].bVisible)
                {
                    return i;
                }
            }
            return c;
        }

        private bool CanEdit(int c)
        {
            return this.Enabled && c >= 0 && c < this.cols.arCol.Count && this.cols[c].bVisible && this.cols[c].bAllowEditing;
        }

        // Enter: MoveAcrossOut は次の編集できるセルへ、無ければ次のコントロールへ
        private void DoKeyActionEnter()
        {
            // Any KeyActionEnter other than MoveAcrossOut makes Enter do nothing in this stub,
            // unlike C1FlexGrid, where MoveDown and MoveAcross also move the cursor.
            if (this.KeyActionEnter != KeyActionEnum.MoveAcrossOut)
            {
                return;
            }
            int c = this.iCol;
            for (int r = this.iRow; r < this.rows.Count; r++)
            {
                for (c = c + 1; c < this.cols.arCol.Count; c++)
                {
                    if (this.CanEdit(c))
                    {
                        this.SelectCell(r, c);
                        return;
                    }
                }
                c = -1;
            }
            if (this.Parent != null)
            {
                this.Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        // 利用者の操作で現在セルを移す。編集できるセルなら BeforeEdit でボタンの有無を決める。
        private void SelectCell(int r, int c)
        {
            this.FinishEdit(true);
            this.iRow = r;
            this.iCol = c;
            this.EnsureVisible(r, c);
            this.bShowButton = false;
            if (r > 0 && this.CanEdit(c))
            {
                RowColEventArgs a = new RowColEventArgs(r, c);
                this.BeforeEdit?.Invoke(this, a);
                // Only a ComboList of "..." gives a cell button here; a list such as "A|B|C" gives
                // no drop-down, unlike C1FlexGrid, which shows a combo list for it.
                this.bShowButton = !a.Cancel && this.cols[c].ComboList == "...";
            }
            this.Invalidate();
        }
        #endregion

        #region 編集
        // Opens the editor on the current cell: BeforeEdit (Cancel stops), StartEdit (Cancel stops),
        // then the editor takes the grid's ImeMode. A first character typed on the grid goes
        // through KeyPressEdit and replaces the text.
        private void BeginEditing(char? cFirst)
        {
            if (this.bEditing || this.iRow < 1 || this.iRow >= this.rows.Count || !this.CanEdit(this.iCol))
            {
                return;
            }
            RowColEventArgs a = new RowColEventArgs(this.iRow, this.iCol);
            this.BeforeEdit?.Invoke(this, a);
            if (a.Cancel)
            {
                return;
            }
            this.bShowButton = this.cols[this.iCol].ComboList == "...";
            this.EnsureVisible(this.iRow, this.iCol);
            a = new RowColEventArgs(this.iRow, this.iCol);
            this.StartEdit?.Invoke(this, a);
            if (a.Cancel)
            {
                return;
            }
            this.iEditRow = this.iRow;
            this.iEditCol = this.iCol;
            object objData = this.rows[this.iRow].arData[this.iCol];
            this.txtEdit.Text = (cFirst.HasValue || objData == null) ? "" : objData.ToString();
            this.txtEdit.Font = this.Font;
            this.txtEdit.ImeMode = this.ImeMode;
            this.bEditing = true;
            this.PlaceEditor();
            this.txtEdit.Visible = true;
            this.txtEdit.Focus();
            this.txtEdit.SelectionStart = this.txtEdit.Text.Length;
            if (cFirst.HasValue)
            {
                KeyPressEditEventArgs k = new KeyPressEditEventArgs(this.iEditRow, this.iEditCol, cFirst.Value);
                this.KeyPressEdit?.Invoke(this, k);
                if (!k.Handled)
                {
                    this.txtEdit.SelectedText = cFirst.Value.ToString();
                }
            }
            this.Invalidate();
        }

        private void PlaceEditor()
        {
            if (!this.bEditing)
            {
                return;
            }
            Rectangle rc = this.CellRect(this.iEditRow, this.iEditCol);
            int iW = rc.Width - 3 - (this.bShowButton ? BUTTON_WIDTH : 0);
            this.txtEdit.Bounds = new Rectangle(rc.Left + 1, rc.Top + 1, Math.Max(1, iW), Math.Max(1, rc.Height - 2));
        }

        // Ends editing. With bCommit, ValidateEdit may cancel (the editor stays); otherwise the text
        // is stored and AfterEdit follows. Returns false when the edit goes on.
        internal bool FinishEdit(bool bCommit)
        {
            if (!this.bEditing || this.bEnding)
            {
                return true;
            }
            if (bCommit)
            {
                ValidateEditEventArgs v = new ValidateEditEventArgs(this.iEditRow, this.iEditCol);
                this.ValidateEdit?.Invoke(this, v);
                if (v.Cancel)
                {
                    return false;
                }
            }
            this.bEnding = true;
            this.bEditing = false;
            if (bCommit)
            {
                // The edited text is always stored as a string, with none of the conversion to the
                // column's data type that C1FlexGrid applies.
                this.rows[this.iEditRow].arData[this.iEditCol] = this.txtEdit.Text;
            }
            bool bFocus = this.txtEdit.Focused;
            this.txtEdit.Visible = false;
            if (bFocus)
            {
                this.Focus();
            }
            this.bEnding = false;
            if (bCommit)
            {
                this.AfterEdit?.Invoke(this, new RowColEventArgs(this.iEditRow, this.iEditCol));
            }
            this.Invalidate();
            return true;
        }

        // Keys that reach the hidden editor after the edit has ended (queued behind Esc or Enter) are dropped.
        private void txtEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.bEditing)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            KeyEditEventArgs k = new KeyEditEventArgs(this.iEditRow, this.iEditCol, e.KeyCode);
            this.KeyDownEdit?.Invoke(this, k);
            if (k.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.FinishEdit(true))
                {
                    this.DoKeyActionEnter();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.FinishEdit(false);
            }
        }

        // Line breaks come only from a KeyDownEdit handler, so Enter and Ctrl+Enter characters
        // are dropped here.
        private void txtEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.bEditing || e.KeyChar == '\r' || e.KeyChar == '\n' || e.KeyChar == (char)27)
            {
                e.Handled = true;
                return;
            }
            KeyPressEditEventArgs k = new KeyPressEditEventArgs(this.iEditRow, this.iEditCol, e.KeyChar);
            this.KeyPressEdit?.Invoke(this, k);
            if (k.Handled)
            {
                e.Handled = true;
            }
        }
        #endregion
    }

    // セルの編集用テキストボックス。Enter と Esc をグリッドの処理に渡す。
    internal class clsEditBox : TextBox
    {
        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Enter || key == Keys.Escape)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }
    }
}
