namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsOption
    /// クラス概要  : プログラム全体の設定 (設定ファイルに保存する値を含む)
    /// 注意事項    : ref で渡す値があるためフィールドで持つ
    /// </summary>
    internal static class clsOption
    {
        #region パス・環境
        /// <summary>インストールパス (区切り文字で終わる)</summary>
        public static string sInstallPath = "";
        /// <summary>設定ファイル・一時ファイルの格納パス (区切り文字で終わる)</summary>
        public static string sSavePath = "";
        /// <summary>OSの言語番号 (1041:日本語)</summary>
        public static string sOSNo = "1033";
        /// <summary>表示言語</summary>
        public static enLangCode LangCode = enLangCode.English;
        /// <summary>単位 0:mm 1:inch</summary>
        public static int UnitCode = 0;
        #endregion

        #region プロモード
        /// <summary>1:プロモード</summary>
        public static int iProMode = 0;
        /// <summary>プロモードの認証ID</summary>
        public static string sProMode_ID = "";
        /// <summary>プロ用ボタン (SR/SW) を表示しない</summary>
        public static bool bNoDispProBtnSrSw = false;
        #endregion

        #region 印刷画面
        /// <summary>印刷開始位置 (mm)</summary>
        public static string sPrintStartX = "0.0";
        public static string sPrintStartY = "0.0";
        /// <summary>印刷ログを使用する</summary>
        public static bool bUsePrintLog = false;
        /// <summary>印刷前に重複印刷をログでチェックする</summary>
        public static bool bUseLogChk = false;
        /// <summary>重複があれば印刷しない</summary>
        public static bool bLogChkNoPrint = false;
        #endregion

        #region RTW変換
        /// <summary>RTW読み込み方法 (2:ファイル毎に確認)</summary>
        public static int RtwReadType = 0;
        /// <summary>今回の読み込みで使う方法</summary>
        public static int iRtwReadType_Read = 0;
        public static int RtwChgDotFontType = 0;
        public static string sRtwChgDotFontName1 = "";
        public static string sRtwChgDotFontName2 = "";
        public static int RtwChgGaijiFontType = 0;
        public static string sRtwChgGaijiFontName = "";
        public static int iConvertOption = 0;
        #endregion

        #region OLE (LsdServerN)
        /// <summary>0:設定パス 1:一時フォルダ (終了時に削除)</summary>
        public static int iOLETmpMode = 0;
        /// <summary>1:データをセットした部品を印刷する</summary>
        public static int iOLEVisibleMode = 0;
        #endregion

        #region 前回のページ設定
        public static float fLblWidth = 0f;
        public static float fLblHeight = 0f;
        public static int iSLPitch = 0;
        public static int iSLSpeed = 0;
        public static int iSLDensity = 0;
        public static int iSLPeelPosi = 0;
        public static bool bSFAppCtrlMode = false;
        public static enSelectPriType SelectPriType = enSelectPriType.EVRINIXWin;
        public static string sSelectPriName = "";
        #endregion

        #region 前回のRCL機能設定
        public static bool bFunc_ComComment = false;
        public static bool bFunc_SendFunc = false;
        public static bool bFunc_SEMode = false;
        public static int iFunc_PriPosiUD = 0;
        public static int iFunc_PriPosiLR = 0;
        public static int iFunc_Sokutyo = 0;
        public static int iFunc_PriMode = 0;
        public static int iFunc_Kensho = 0;
        public static int iFunc_Paper = 0;
        public static int iFunc_OnDemand = 0;
        public static int iFunc_HeadChk = 0;
        public static int iFunc_Jam = 0;
        public static int iFunc_Form = 0;
        public static int iFunc_PriMethod = 0;
        public static int iFunc_Supply = 0;
        public static int iFunc_LabelSpeed = 0;
        public static int iFunc_OnDemandBack = 0;
        public static int iFunc_DelayTime = 0;
        public static int iFunc_CutPosi_LSP = 0;
        public static int iFunc_PriSpeed_LSP = 0;
        public static int iFunc_HanSpeed_LSP = 0;
        public static int iFunc_PriNoudo_LSP = 0;
        public static int iFunc_CutSpeed_LSP = 0;
        public static int iFunc_PriSpeed_SG = 0;
        public static int iFunc_HanSpeed_SG = 0;
        public static int iFunc_PSensor_SG = 0;
        public static int iFunc_PagePosi_SG = 0;
        #endregion
    }
}
