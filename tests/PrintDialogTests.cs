using System.Collections;
using System.Reflection;
using System.Resources;
using C1.Win.C1FlexGrid;
using New_Studio;
using Xunit;

namespace Tests
{
    /// <summary>The print window's dialogs: the list / database drop-down of the parts grid.</summary>
    public class PrintDialogTests
    {
        // Picks data row iIndex (0-based) as a click or Enter on it does.
        private static int Choose(MultiColumnDropDown dlg, int iIndex)
        {
            typeof(MultiColumnDropDown).GetMethod("SelectRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { iIndex });
            return dlg.iSelectIndex;
        }

        [Fact]
        public void DropDown_StartsOnTheCellsRow_AndWritesTheChosenRowAsTheGridShowsIt()
        {
            C1FlexGrid grid = new C1FlexGrid();
            grid.ColumnInfo = new ResourceManager("New_Studio.frmPrint", typeof(clsOption).Assembly).GetString("fgrdParts.ColumnInfo");
            grid.Rows.Count = 2;
            grid.SetData(1, "PrintData", "B  [Comment : bee]");
            ArrayList arList = new ArrayList { "Data\nComment", "A\nay", "B\nbee", "C\n " };

            Assert.Equal(2, new MultiColumnDropDown(grid, 1, 3, arList).iSelectIndex);
            // A blank comment shows the data alone.
            Assert.Equal(3, Choose(new MultiColumnDropDown(grid, 1, 3, arList), 2));
            Assert.Equal("C", grid.GetDataDisplay(1, "PrintData"));
            Assert.Equal(1, Choose(new MultiColumnDropDown(grid, 1, 3, arList), 0));
            Assert.Equal("A  [Comment : ay]", grid.GetDataDisplay(1, "PrintData"));

            // Typed text matches no row: nothing is chosen.
            grid.SetData(1, "PrintData", "typed");
            Assert.Equal(0, new MultiColumnDropDown(grid, 1, 3, arList).iSelectIndex);

            ArrayList arDb = new ArrayList { "No.\nData", "0\nred", "1\ngreen" };
            Assert.Equal(2, Choose(new MultiColumnDropDown(grid, 1, 3, arDb), 1));
            Assert.Equal("green  [No. : 1]", grid.GetDataDisplay(1, "PrintData"));
        }
    }
}
