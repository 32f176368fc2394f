namespace New_Studio
{
    /// <summary>
    /// 部品データの入力方法
    /// </summary>
    internal enum enInputType
    {
        /// <summary>直接入力</summary>
        Direct = 0,
        /// <summary>日付</summary>
        Date,
        /// <summary>リストから選択</summary>
        List,
        /// <summary>データベース (CSV / OLE DB)</summary>
        Database,
        /// <summary>他の部品からリンク</summary>
        Link,
        /// <summary>複数行入力</summary>
        Multi
    }
}
