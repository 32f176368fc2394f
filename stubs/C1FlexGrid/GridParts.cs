// Stand-in for the row, column, style and cell-range types of the grid control in namespace
// C1.Win.C1FlexGrid, as frmPrint calls them: Rows.Count (get/set), Rows.DefaultSize,
// Rows[i].HeightDisplay, Cols[i].Width, Cols[i].ComboList, Styles.Add("") -> CellStyle.BackColor,
// GetCellRange(r, c).Style, SortFlags.Ascending and the enums of the designer's properties.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    // AllowResizing: Both lets the column borders of the header row be dragged.
    public enum AllowResizingEnum
    {
        None,
        Both
    }

    // AllowSorting: None, clicking the header does not sort.
    public enum AllowSortingEnum
    {
        None
    }

    // FocusRect: None, no focus rectangle is drawn around the current cell.
    public enum FocusRectEnum
    {
        None
    }

    // KeyActionEnter: MoveAcrossOut moves to the next editable cell, row by row, and leaves the
    // grid after the last one.
    public enum KeyActionEnum
    {
        None,
        MoveAcrossOut
    }

    // SelectionMode: Row highlights the whole current row.
    public enum SelectionModeEnum
    {
        Row
    }

    [Flags]
    public enum SortFlags
    {
        Ascending = 1
    }

    // 行(0 行目は固定の見出し)
    public class Row
    {
        internal C1FlexGrid grid;
        internal object[] arData;
        internal CellStyle[] arStyle;
        // -1 = Rows.DefaultSize
        protected int iHeight = -1;

        internal Row(C1FlexGrid grid, int iCols)
        {
            this.grid = grid;
            this.arData = new object[iCols];
            this.arStyle = new CellStyle[iCols];
        }

        public int HeightDisplay
        {
            get { return (this.iHeight < 0) ? this.grid.Rows.DefaultSize : this.iHeight; }
            set
            {
                this.iHeight = value;
                this.grid.LayoutChanged();
            }
        }
    }

    public class RowCollection
    {
        protected C1FlexGrid grid;
        internal List<Row> arRow = new List<Row>();
        protected int iDefaultSize = 17;

        internal RowCollection(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        // 見出し行を含む行数。増やすと空の行が末尾に付く。
        public int Count
        {
            get { return this.arRow.Count; }
            set
            {
                this.grid.FinishEdit(false);
                while (this.arRow.Count > value)
                {
                    this.arRow.RemoveAt(this.arRow.Count - 1);
                }
                while (this.arRow.Count < value)
                {
                    this.arRow.Add(new Row(this.grid, this.grid.Cols.arCol.Count));
                }
                this.grid.RowCountChanged();
            }
        }

        public int DefaultSize
        {
            get { return this.iDefaultSize; }
            set
            {
                this.iDefaultSize = value;
                this.grid.LayoutChanged();
            }
        }

        public Row this[int index]
        {
            get { return this.arRow[index]; }
        }
    }

    // 列(名前・幅・表示・編集可否は ColumnInfo から)
    public class Column
    {
        protected C1FlexGrid grid;
        internal string sName = "";
        internal bool bVisible = true;
        internal bool bAllowEditing = true;
        protected int iWidth = 100;
        protected string sComboList = "";

        internal Column(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        public int Width
        {
            get { return this.iWidth; }
            set
            {
                this.iWidth = value;
                this.grid.LayoutChanged();
            }
        }

        // "..." puts a button in the current cell of this column; it raises CellButtonClick.
        public string ComboList
        {
            get { return this.sComboList; }
            set
            {
                this.sComboList = (value == null) ? "" : value;
                this.grid.Invalidate();
            }
        }
    }

    public class ColumnCollection
    {
        internal List<Column> arCol = new List<Column>();

        public Column this[int index]
        {
            get { return this.arCol[index]; }
        }

        // 列名から列番号
        internal int IndexOf(string sName)
        {
            for (int i = 0; i < this.arCol.Count; i++)
            {
                if (this.arCol[i].sName == sName)
                {
                    return i;
                }
            }
            throw new ArgumentException("No column named '" + sName + "'.");
        }
    }

    // セルの書式
    public class CellStyle
    {
        protected Color clrBackColor = Color.Empty;

        public Color BackColor
        {
            get { return this.clrBackColor; }
            set { this.clrBackColor = value; }
        }
    }

    public class CellStyleCollection
    {
        protected List<CellStyle> arStyle = new List<CellStyle>();

        // 名前は使わない(呼び出し側は "" で無名の書式を作る)
        public CellStyle Add(string name)
        {
            CellStyle style = new CellStyle();
            this.arStyle.Add(style);
            return style;
        }
    }

    // 1 つのセル。Style はそのセルの書式で、行と一緒に並べ替わる。
    public class CellRange
    {
        protected C1FlexGrid grid;
        protected int iRow;
        protected int iCol;

        internal CellRange(C1FlexGrid grid, int iRow, int iCol)
        {
            this.grid = grid;
            this.iRow = iRow;
            this.iCol = iCol;
        }

        public CellStyle Style
        {
            get { return this.grid.Rows[this.iRow].arStyle[this.iCol]; }
            set
            {
                this.grid.Rows[this.iRow].arStyle[this.iCol] = value;
                this.grid.Invalidate();
            }
        }
    }
}
