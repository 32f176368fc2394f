namespace New_Studio
{
    /// <summary>
    /// チェックデジットの計算方法
    /// </summary>
    internal enum enChkdejitType
    {
        /// <summary>モジュラス10 ウェイト3</summary>
        MOD10Wait3 = 0,
        /// <summary>モジュラス43 (Code39)</summary>
        MOD43,
        /// <summary>モジュラス16 (NW7)</summary>
        MOD16
    }
}
