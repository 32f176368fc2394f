namespace New_Studio
{
    /// <summary>
    /// チェックデジットの計算方法
    /// </summary>
    internal enum enChkdejitType
    {
        /// <summary>モジュラス10 ウェイト3</summary>
        MOD10Wait3 = 0
    }
}
