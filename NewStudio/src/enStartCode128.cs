namespace New_Studio
{
    /// <summary>
    /// Code128 / EAN128 のスタートコード
    /// </summary>
    internal enum enStartCode128
    {
        CaseAuto = 0,
        CaseA,
        CaseB,
        CaseC
    }
}
