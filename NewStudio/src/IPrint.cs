namespace New_Studio
{
    /// <summary>
    /// インターフェース名 : IPrint
    /// 概要  : 部品の印刷 (表示画面、Windowsプリンタ、SL/SIコマンド、RCLコマンド)
    /// 注意事項 : 返り値 0:正常 0未満:エラー
    /// </summary>
    internal interface IPrint
    {
        int PartsPrint(clsDisp_Main classDisp_Main);
        int PartsPrint(clsPrinter_Win classPrinter_Win);
        int PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida);
        int PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl);
    }
}
