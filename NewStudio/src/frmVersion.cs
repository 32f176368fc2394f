/*
 * Shows a version string read from the current user's registry, falling back to the executing
 * assembly's four-part version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : frmVersion
    /// クラス概要  : バージョン情報 (ヘルプ > バージョン情報)
    /// </summary>
    internal partial class frmVersion : Form
    {
        public frmVersion()
        {
            InitializeComponent();

            // インストーラが書いたバージョン、無ければ実行ファイルのバージョン
            string sVer = "";
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\LabelStudioN"))
            {
                // A missing key leaves sVer empty, and a missing value yields the default "".
                if (key != null)
                    sVer = key.GetValue("Ver", "").ToString();
            }
            // An empty stored value also falls back to the assembly version.
            if (sVer == "")
                sVer = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.lblVersion.Text = "Version " + sVer;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
