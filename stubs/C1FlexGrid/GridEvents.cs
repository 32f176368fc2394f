// Stand-in for the event types of the grid control in namespace C1.Win.C1FlexGrid, as frmPrint's
// handlers take them: RowColEventArgs {Row, Col, Cancel} (BeforeEdit, StartEdit, AfterEdit,
// CellButtonClick, BeforeDeleteRow), KeyPressEditEventArgs {Row, Col, KeyChar, Handled},
// KeyEditEventArgs {Row, Col, KeyCode, Handled} and ValidateEditEventArgs.
using System;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Delegate and argument types for the grid's row and column events: each argument object holds
    /// the row, the column and, for key events, the key, plus a Cancel or Handled flag that the
    /// handler sets for the raiser to read back.
    /// </summary>
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

    // 行・列のイベント。Cancel で編集開始・行削除などを取り消す。
    public class RowColEventArgs : EventArgs
    {
        protected int iRow;
        protected int iCol;
        protected bool bCancel;

        public RowColEventArgs(int row, int col)
        {
            this.iRow = row;
            this.iCol = col;
        }

        public int Row { get { return this.iRow; } }
        public int Col { get { return this.iCol; } }
        public bool Cancel
        {
            get { return this.bCancel; }
            set { this.bCancel = value; }
        }
    }

    // 編集確定前。Cancel で編集を続ける。
    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col)
        {
        }
    }

    // 編集中の文字入力。Handled でその文字を入れない。
    public class KeyPressEditEventArgs : EventArgs
    {
        protected int iRow;
        protected int iCol;
        protected char cKeyChar;
        protected bool bHandled;

        public KeyPressEditEventArgs(int row, int col, char keyChar)
        {
            this.iRow = row;
            this.iCol = col;
            this.cKeyChar = keyChar;
        }

        public int Row { get { return this.iRow; } }
        public int Col { get { return this.iCol; } }
        public char KeyChar { get { return this.cKeyChar; } }
        public bool Handled
        {
            get { return this.bHandled; }
            set { this.bHandled = value; }
        }
    }

    // 編集中のキー押下。Handled でグリッドの処理(Enter の確定など)をしない。
    public class KeyEditEventArgs : EventArgs
    {
        protected int iRow;
        protected int iCol;
        protected Keys enKeyCode;
        protected bool bHandled;

        public KeyEditEventArgs(int row, int col, Keys keyCode)
        {
            this.iRow = row;
            this.iCol = col;
            this.enKeyCode = keyCode;
        }

        public int Row { get { return this.iRow; } }
        public int Col { get { return this.iCol; } }
        public Keys KeyCode { get { return this.enKeyCode; } }
        public bool Handled
        {
            get { return this.bHandled; }
            set { this.bHandled = value; }
        }
    }
}
