using System;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsDate
    /// クラス概要  : 印字日時 (印刷画面で日時を指定した時はその日時を使う)
    /// </summary>
    internal static class clsDate
    {
        /// <summary>dtPrintData を印字日時に使う</summary>
        public static bool bUsePrintDateTime = false;
        /// <summary>指定された印字日時</summary>
        public static DateTime dtPrintData = DateTime.Now;
    }
}
