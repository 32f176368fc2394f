namespace New_Studio
{
    /// <summary>
    /// SL / SI コマンドプリンタの機種 (コマンドプリンタ一覧の番号 0..2)
    /// </summary>
    internal enum enIshidaPriType
    {
        /// <summary>SL-400(Command)</summary>
        SL400 = 0,
        /// <summary>一覧に出ない２件目 (USBとして扱う)</summary>
        Unlisted = 1,
        /// <summary>SI-600(Command)</summary>
        SI600 = 2
    }
}
