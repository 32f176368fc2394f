namespace New_Studio
{
    /// <summary>
    /// プリンタ選択画面の種類 (値はプリンタ一覧の表示種類 SetPrinterView の番号)
    /// </summary>
    internal enum enSelectPriType
    {
        /// <summary>専用Windowsドライバ</summary>
        EVRINIXWin = 0,
        /// <summary>EVRINIXWin の別名</summary>
        General = EVRINIXWin,
        /// <summary>EVRINIXWin の別名</summary>
        NOML = EVRINIXWin,
        /// <summary>EVRINIXWin の別名</summary>
        FormWin = EVRINIXWin,
        /// <summary>その他のWindowsドライバ</summary>
        OtherWin = 1,
        /// <summary>拡張機能 (フォーマットのみ)</summary>
        FormatOnly = 2,
        /// <summary>コマンドプリンタ</summary>
        Command = 3,
        /// <summary>FLOW用ドライバ</summary>
        TECWin = 4
    }
}
