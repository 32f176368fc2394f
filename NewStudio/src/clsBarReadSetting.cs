/*
 * Holds a barcode reader's read area as four integer edges, defaulting from (0, 0) to (751, 479).
 * The setters take any value, with no check that left is at most right or top at most bottom.
 */
namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsBarReadSetting
    /// クラス概要  : バーコードリーダーの読み取りエリア (左・上・右・下)
    /// </summary>
    internal class clsBarReadSetting
    {
        private int iBarReadArea_L = 0;
        public int BarReadArea_L { get { return this.iBarReadArea_L; } set { this.iBarReadArea_L = value; } }
        private int iBarReadArea_T = 0;
        public int BarReadArea_T { get { return this.iBarReadArea_T; } set { this.iBarReadArea_T = value; } }
        private int iBarReadArea_R = 751;
        public int BarReadArea_R { get { return this.iBarReadArea_R; } set { this.iBarReadArea_R = value; } }
        private int iBarReadArea_B = 479;
        public int BarReadArea_B { get { return this.iBarReadArea_B; } set { this.iBarReadArea_B = value; } }
    }
}
