namespace New_Studio
{
    /// <summary>
    /// 印刷方法 (Windowsドライバ / コマンド)
    /// </summary>
    internal enum enPrinterType
    {
        /// <summary>Windowsプリンタドライバ</summary>
        Windows = 0,
        /// <summary>RCLコマンドプリンタ (DURA)</summary>
        RCL = 1,
        /// <summary>SL / SI コマンドプリンタ</summary>
        Com_Ishida = 2,
        /// <summary>Com_Ishida の別名</summary>
        Com_Teltavik = Com_Ishida
    }
}
