using System;
using System.Globalization;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : frmLabelSpace
    /// クラス概要  : 横方向のラベル間隔を列毎に設定 (mm カンマ区切り、列数-1個)
    /// </summary>
    internal partial class frmLabelSpace : Form
    {
        /// <summary>設定結果 (キャンセル時は元の値)</summary>
        public string sRetLabelSpace = "";

        /// <param name="sLabelSpace">現在の間隔 (カンマ区切り)</param>
        /// <param name="fSpaceLR">左右の間隔 (未設定の列の初期値)</param>
        /// <param name="iCntSide">横のラベル数</param>
        public frmLabelSpace(string sLabelSpace, float fSpaceLR, int iCntSide)
        {
            InitializeComponent();
            this.sRetLabelSpace = sLabelSpace;
            string[] arSpace = sLabelSpace.Split(',');
            for (int i = 0; i < iCntSide - 1; i++)
            {
                string sSpace = i < arSpace.Length && arSpace[i] != "" ? arSpace[i] : fSpaceLR.ToString(CultureInfo.InvariantCulture);
                this.grdSpace.Rows.Add((i + 1) + " - " + (i + 2), sSpace);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string[] arSpace = new string[this.grdSpace.Rows.Count];
            for (int i = 0; i < arSpace.Length; i++)
            {
                arSpace[i] = clsTools.Parse_float(Convert.ToString(this.grdSpace.Rows[i].Cells[1].Value)).ToString(CultureInfo.InvariantCulture);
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
