namespace New_Studio
{
    /// <summary>
    /// 連番の加算式 (LsdServerN の Num_Type で番号のまま受け渡す)
    /// </summary>
    internal enum enNumPtn
    {
        /// <summary>10進 (0-9)</summary>
        Decimal = 0,
        /// <summary>16進 (0-9, A-F)</summary>
        Hex = 1,
        /// <summary>英字 (A-Z)</summary>
        Alpha = 2,
        /// <summary>英数字 (0-9, A-Z)</summary>
        AlphaNum = 3
    }
}
