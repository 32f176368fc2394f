/*
 * Shows a borderless popup listing arRows under a grid cell. Row 0 holds the headers, later rows
 * hold data, and columns are split on '\n'. The constructor builds and sizes the columns,
 * preselects the row whose cell text equals the cell's current value, then sizes and places the
 * popup on screen. A click or Enter calls SelectRow, which writes that row's GetCellText into the
 * cell and closes; Escape or losing focus closes without writing. iSelectIndex counts data rows
 * from 1, while list items count from 0.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : MultiColumnDropDown
    /// クラス概要  : グリッドのセルの下に出す複数列のドロップダウンリスト。
    ///               選んだ行の値をセルに書く (リスト:"データ  [Comment : コメント]"、データベース:"データ  [No. : 行]")
    /// </summary>
    internal partial class MultiColumnDropDown : Form
    {
        /// <summary>選んだ行 (arRows の番号、0:見出し=選んでいない)。初期値はセルの今の値の行</summary>
        public int iSelectIndex = 0;

        private C1FlexGrid grdTarget;
        private int iRow;
        private int iCol;
        // 0:見出し 1～:データ (列は '\n' 区切り)
        private ArrayList arRows;

        // 表示する最大行数
        private const int MAX_DISP_ROWS = 10;

        public MultiColumnDropDown(C1FlexGrid grid, int row, int col, ArrayList rows)
        {
            InitializeComponent();
            this.grdTarget = grid;
            this.iRow = row;
            this.iCol = col;
            this.arRows = rows;

            string[] arHead = rows[0].ToString().Split('\n');
            int[] arWidth = new int[arHead.Length];
            for (int j = 0; j < arHead.Length; j++)
            {
                this.lvwList.Columns.Add(arHead[j]);
                // Each column starts at its header width plus 16 pixels of padding and grows to
                // the widest cell below.
                arWidth[j] = TextRenderer.MeasureText(arHead[j], this.lvwList.Font).Width + 16;
            }
            string sNow = Convert.ToString(grid[row, col]);
            for (int i = 1; i < rows.Count; i++)
            {
                string[] arData = rows[i].ToString().Split('\n');
                ListViewItem item = new ListViewItem(arData[0]);
                for (int j = 1; j < arHead.Length; j++)
                    item.SubItems.Add(j < arData.Length ? arData[j] : "");
                for (int j = 0; j < arHead.Length; j++)
                    arWidth[j] = Math.Max(arWidth[j], TextRenderer.MeasureText(item.SubItems[j].Text, this.lvwList.Font).Width + 16);
                this.lvwList.Items.Add(item);
                // Only the first matching row is preselected; later duplicates are ignored.
                if (this.iSelectIndex == 0 && GetCellText(i) == sNow)
                    this.iSelectIndex = i;
            }

            int iWidth = 0;
            for (int j = 0; j < arHead.Length; j++)
            {
                this.lvwList.Columns[j].Width = arWidth[j];
                iWidth += arWidth[j];
            }
            // 大きさ: セル幅以上、最大 MAX_DISP_ROWS 行
            int iItemH = this.lvwList.Font.Height + 6;
            // For example, 25 data rows show 10, giving a height of (10 + 1) * iItemH + 6, where
            // the extra row is the header.
            int iRows = Math.Min(rows.Count - 1, MAX_DISP_ROWS);
            iWidth += SystemInformation.VerticalScrollBarWidth + 4;
            // The popup is never narrower than the grid column.
            this.Size = new Size(Math.Max(iWidth, grid.Cols[col].Width), (iRows + 1) * iItemH + 6);

            // 位置: セルの左端、クリックした位置 (セルのボタン) の下。画面に収まらなければ上に出す
            int iX = 0;
            for (int c = 0; c < col; c++)
                iX += grid.Cols[c].Width;
            int iCellH = grid.Rows[row].HeightDisplay;
            Rectangle rcArea = Screen.FromControl(grid).WorkingArea;
            // The top is half a cell height below the click, so a click near the cell's middle
            // puts the popup at the cell's lower edge.
            Point pt = new Point(grid.PointToScreen(new Point(iX, 0)).X, Cursor.Position.Y + iCellH / 2);
            if (pt.Y + this.Height > rcArea.Bottom)
                pt.Y = Math.Max(rcArea.Top, pt.Y - iCellH - this.Height);
            // Keeps the popup inside the work area horizontally, with the left edge taking
            // priority.
            pt.X = Math.Max(rcArea.Left, Math.Min(pt.X, rcArea.Right - this.Width));
            this.Location = pt;

            if (this.iSelectIndex > 0)
            {
                // The index is one less because the list has no header row.
                ListViewItem item = this.lvwList.Items[this.iSelectIndex - 1];
                item.Selected = true;
                item.Focused = true;
                item.EnsureVisible();
            }
        }

        // arRows の i 行目を選んだ時にセルに書く文字列 (SetTable の表示と同じ形)
        private string GetCellText(int i)
        {
            string sRow = this.arRows[i].ToString();
            // Rows holding only newlines write an empty cell.
            if (sRow.Trim('\n') == "")
                return "";
            // The appended "\n" makes arData[1] exist even for a single field. For example,
            // "Apple" gives "Apple", and with header "No." the row "3\nApple" gives "Apple  [No. :
            // 3]".
            string[] arData = (sRow + "\n").Split('\n');
            if (this.arRows[0].ToString().Split('\n')[0] == "No.")
                return arData[1] + "  [No. : " + arData[0] + "]";
            // A single space counts as no comment.
            if (arData[1] == "" || arData[1] == " ")
                return arData[0];
            return arData[0] + "  [Comment : " + arData[1] + "]";
        }

        // 行を選んでセルに書いて閉じる
        private void SelectRow(int iIndex)
        {
            // Turns the list index into an arRows index by skipping the header.
            this.iSelectIndex = iIndex + 1;
            this.grdTarget[this.iRow, this.iCol] = GetCellText(this.iSelectIndex);
            this.Close();
        }

        private void lvwList_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = this.lvwList.GetItemAt(e.X, e.Y);
            if (item != null)
                SelectRow(item.Index);
        }

        private void MultiColumnDropDown_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter does nothing when no item is selected.
            if (e.KeyCode == Keys.Return && this.lvwList.SelectedIndices.Count > 0)
                SelectRow(this.lvwList.SelectedIndices[0]);
            else if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        // 外をクリックしたら選ばずに閉じる
        private void MultiColumnDropDown_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
