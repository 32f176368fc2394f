/*
 * Shows one grid row per gap between neighbouring label columns, filled from the comma-separated
 * string passed in. OK converts each row back through clsTools and joins the rows into
 * sRetLabelSpace, while Cancel closes and leaves the incoming string.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : frmLabelSpace
    /// クラス概要  : 横方向のラベル間隔を列毎に設定 (列数-1個、mm で表示して画面単位のカンマ区切りで返す)
    /// </summary>
    internal partial class frmLabelSpace : Form
    {
        /// <summary>設定結果 (キャンセル時は元の値)</summary>
        public string sRetLabelSpace = "";

        /// <param name="sLabelSpace">現在の間隔 (画面単位、カンマ区切り)</param>
        /// <param name="fSpaceLR">左右の間隔 mm (未設定の列の初期値)</param>
        /// <param name="iCntSide">横のラベル数</param>
        public frmLabelSpace(string sLabelSpace, float fSpaceLR, int iCntSide)
        {
            InitializeComponent();
            this.sRetLabelSpace = sLabelSpace;
            string[] arSpace = sLabelSpace.Split(',');
            // Three labels give two rows, "1 - 2" and "2 - 3"; a count of 1 or less adds no rows.
            for (int i = 0; i < iCntSide - 1; i++)
            {
                // Missing or empty entries take fSpaceLR as is, without the unit conversion.
                float fSpace = i < arSpace.Length && arSpace[i] != "" ? clsTools.PMComv_ScrF(clsTools.Parse_float(arSpace[i])) : fSpaceLR;
                this.grdSpace.Rows.Add((i + 1) + " - " + (i + 2), fSpace.ToString("0.##", CultureInfo.InvariantCulture));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The grid does not let the user add rows, so Rows.Count is exactly the number of
            // gaps.
            string[] arSpace = new string[this.grdSpace.Rows.Count];
            for (int i = 0; i < arSpace.Length; i++)
            {
                // The "R" format keeps enough digits for the string to parse back to the same
                // float.
                arSpace[i] = clsTools.MPComv_ScrF(clsTools.Parse_float(Convert.ToString(this.grdSpace.Rows[i].Cells[1].Value))).ToString("R", CultureInfo.InvariantCulture);
            }
            this.sRetLabelSpace = string.Join(",", arSpace);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
