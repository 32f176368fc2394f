/*
 * Holds a label file's admin settings as plain properties with defaults and no checks. clsLsdForm
 * reads UseDBFile and DBFilePath to decide whether to check a CSV file and link parts to rows.
 */
namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsAdmini
    /// クラス概要  : ラベルファイルの管理情報
    /// </summary>
    internal class clsAdmini
    {
        /// <summary>終了時の連番保存 0:しない 1:確認して保存 2:保存</summary>
        private int iNumUpdateSave2 = 0;
        public int NumUpdateSave2 { get { return this.iNumUpdateSave2; } set { this.iNumUpdateSave2 = value; } }
        /// <summary>印刷日時を指定する</summary>
        private bool bPrintDateChg = false;
        public bool PrintDateChg { get { return this.bPrintDateChg; } set { this.bPrintDateChg = value; } }
        /// <summary>週の始まり (0:日曜)</summary>
        private int iWeekStart = 0;
        public int WeekStart { get { return this.iWeekStart; } set { this.iWeekStart = value; } }
        /// <summary>データファイルを使う</summary>
        private bool bUseDBFile = false;
        public bool UseDBFile { get { return this.bUseDBFile; } set { this.bUseDBFile = value; } }
        private string sDBFilePath = "";
        /// <summary>
        /// Empty by default; only a ".csv" path is checked for existence when a form is loaded.
        /// </summary>
        public string DBFilePath { get { return this.sDBFilePath; } set { this.sDBFilePath = value; } }
        /// <summary>0:カンマ それ以外:タブ</summary>
        private int iDBCsvKugiri = 0;
        /// <summary>
        /// Any nonzero value, such as 1 or 2, selects tab.
        /// </summary>
        public int DBCsvKugiri { get { return this.iDBCsvKugiri; } set { this.iDBCsvKugiri = value; } }
        /// <summary>１行目をヘッダーとする</summary>
        private bool bDBCsvHeader = false;
        public bool DBCsvHeader { get { return this.bDBCsvHeader; } set { this.bDBCsvHeader = value; } }
        private bool bComSiPrint = false;
        public bool ComSiPrint { get { return this.bComSiPrint; } set { this.bComSiPrint = value; } }
    }
}
