namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPrinter_Com_Rcl
    /// クラス概要  : RCLコマンドプリンタ (DURA) の設定
    /// 注意事項    : コマンド作成は印刷の課題で追加する
    /// </summary>
    internal class clsPrinter_Com_Rcl
    {
        /// <summary>機種</summary>
        private enRclPriType eRclPriType = enRclPriType.DURA_SR;
        public enRclPriType RclPriType { get { return this.eRclPriType; } set { this.eRclPriType = value; } }
        private bool bReprint = false;
        public bool Reprint { get { return this.bReprint; } set { this.bReprint = value; } }
        /// <summary>一時停止を解除して印刷</summary>
        private bool bPauseOff = false;
        public bool PauseOff { get { return this.bPauseOff; } set { this.bPauseOff = value; } }
        private bool bRevNum = false;
        public bool RevNum { get { return this.bRevNum; } set { this.bRevNum = value; } }
        private bool bBarHalf = false;
        public bool BarHalf { get { return this.bBarHalf; } set { this.bBarHalf = value; } }
        /// <summary>全体制御 (個数をプリンタ側で持つ)</summary>
        private bool bUseAllCtrl = false;
        public bool UseAllCtrl { get { return this.bUseAllCtrl; } set { this.bUseAllCtrl = value; } }
        private bool bUseSoftCounter = false;
        public bool UseSoftCounter { get { return this.bUseSoftCounter; } set { this.bUseSoftCounter = value; } }
        /// <summary>0..3 (2:カッター)</summary>
        private int iCutter = 0;
        public int Cutter { get { return this.iCutter; } set { this.iCutter = value; } }
        private int iRogoCommand = 0;
        public int RogoCommand { get { return this.iRogoCommand; } set { this.iRogoCommand = value; } }
        private int iNumWhiteBox = 0;
        public int NumWhiteBox { get { return this.iNumWhiteBox; } set { this.iNumWhiteBox = value; } }
        private int iAQL = 0;
        public int AQL { get { return this.iAQL; } set { this.iAQL = value; } }
        private int iKenPosi = 0;
        public int KenPosi { get { return this.iKenPosi; } set { this.iKenPosi = value; } }
        private int iKenshoMode = 0;
        public int KenshoMode { get { return this.iKenshoMode; } set { this.iKenshoMode = value; } }
        private int iMultiVoid = 0;
        public int MultiVoid { get { return this.iMultiVoid; } set { this.iMultiVoid = value; } }
        /// <summary>連続カット枚数</summary>
        private int iBatchCut = 1;
        public int BatchCut { get { return this.iBatchCut; } set { this.iBatchCut = value; } }
        /// <summary>メモリカードを使う</summary>
        private bool bUseMemCard = false;
        public bool UseMemCard { get { return this.bUseMemCard; } set { this.bUseMemCard = value; } }
        /// <summary>ファンクション設定を送信する</summary>
        private bool bFunc_SendFunc = false;
        public bool Func_SendFunc { get { return this.bFunc_SendFunc; } set { this.bFunc_SendFunc = value; } }
        /// <summary>コマンドにコメントを入れる</summary>
        private bool bFunc_ComComment = false;
        public bool Func_ComComment { get { return this.bFunc_ComComment; } set { this.bFunc_ComComment = value; } }
        /// <summary>SEモード</summary>
        private bool bFunc_SEMode = false;
        public bool Func_SEMode { get { return this.bFunc_SEMode; } set { this.bFunc_SEMode = value; } }
        private int iFunc_PriPosiUD = 0;
        public int Func_PriPosiUD { get { return this.iFunc_PriPosiUD; } set { this.iFunc_PriPosiUD = value; } }
        private int iFunc_PriPosiLR = 0;
        public int Func_PriPosiLR { get { return this.iFunc_PriPosiLR; } set { this.iFunc_PriPosiLR = value; } }
        private int iFunc_Sokutyo = 0;
        public int Func_Sokutyo { get { return this.iFunc_Sokutyo; } set { this.iFunc_Sokutyo = value; } }
        private int iFunc_PriMode = 0;
        public int Func_PriMode { get { return this.iFunc_PriMode; } set { this.iFunc_PriMode = value; } }
        private int iFunc_Kensho = 0;
        public int Func_Kensho { get { return this.iFunc_Kensho; } set { this.iFunc_Kensho = value; } }
        private int iFunc_Paper = 0;
        public int Func_Paper { get { return this.iFunc_Paper; } set { this.iFunc_Paper = value; } }
        private int iFunc_OnDemand = 0;
        public int Func_OnDemand { get { return this.iFunc_OnDemand; } set { this.iFunc_OnDemand = value; } }
        private int iFunc_HeadChk = 0;
        public int Func_HeadChk { get { return this.iFunc_HeadChk; } set { this.iFunc_HeadChk = value; } }
        private int iFunc_Jam = 0;
        public int Func_Jam { get { return this.iFunc_Jam; } set { this.iFunc_Jam = value; } }
        private int iFunc_Form = 0;
        public int Func_Form { get { return this.iFunc_Form; } set { this.iFunc_Form = value; } }
        private int iFunc_PriMethod = 0;
        public int Func_PriMethod { get { return this.iFunc_PriMethod; } set { this.iFunc_PriMethod = value; } }
        private int iFunc_Supply = 0;
        public int Func_Supply { get { return this.iFunc_Supply; } set { this.iFunc_Supply = value; } }
        private int iFunc_LabelSpeed = 0;
        public int Func_LabelSpeed { get { return this.iFunc_LabelSpeed; } set { this.iFunc_LabelSpeed = value; } }
        private int iFunc_OnDemandBack = 0;
        public int Func_OnDemandBack { get { return this.iFunc_OnDemandBack; } set { this.iFunc_OnDemandBack = value; } }
        private int iFunc_DelayTime = 0;
        public int Func_DelayTime { get { return this.iFunc_DelayTime; } set { this.iFunc_DelayTime = value; } }
        private int iFunc_CutPosi_LSP = 0;
        public int Func_CutPosi_LSP { get { return this.iFunc_CutPosi_LSP; } set { this.iFunc_CutPosi_LSP = value; } }
        private int iFunc_PriSpeed_LSP = 0;
        public int Func_PriSpeed_LSP { get { return this.iFunc_PriSpeed_LSP; } set { this.iFunc_PriSpeed_LSP = value; } }
        private int iFunc_HanSpeed_LSP = 0;
        public int Func_HanSpeed_LSP { get { return this.iFunc_HanSpeed_LSP; } set { this.iFunc_HanSpeed_LSP = value; } }
        private int iFunc_PriNoudo_LSP = 0;
        public int Func_PriNoudo_LSP { get { return this.iFunc_PriNoudo_LSP; } set { this.iFunc_PriNoudo_LSP = value; } }
        private int iFunc_CutSpeed_LSP = 0;
        public int Func_CutSpeed_LSP { get { return this.iFunc_CutSpeed_LSP; } set { this.iFunc_CutSpeed_LSP = value; } }
        private int iFunc_PriSpeed_SG = 0;
        public int Func_PriSpeed_SG { get { return this.iFunc_PriSpeed_SG; } set { this.iFunc_PriSpeed_SG = value; } }
        private int iFunc_HanSpeed_SG = 0;
        public int Func_HanSpeed_SG { get { return this.iFunc_HanSpeed_SG; } set { this.iFunc_HanSpeed_SG = value; } }
        private int iFunc_PSensor_SG = 0;
        public int Func_PSensor_SG { get { return this.iFunc_PSensor_SG; } set { this.iFunc_PSensor_SG = value; } }
        private int iFunc_PagePosi_SG = 0;
        public int Func_PagePosi_SG { get { return this.iFunc_PagePosi_SG; } set { this.iFunc_PagePosi_SG = value; } }
        /// <summary>ファンクション設定コマンド</summary>
        private string sCommandText_Func = "";
        public string CommandText_Func { get { return this.sCommandText_Func; } set { this.sCommandText_Func = value; } }
        /// <summary>作成中の印刷コマンド</summary>
        private string sCommandText = "";
        public string CommandText { get { return this.sCommandText; } set { this.sCommandText = value; } }
        /// <summary>印刷コマンドのヘッダ</summary>
        private string sCommandText_Hed = "";
        public string CommandText_Hed { get { return this.sCommandText_Hed; } set { this.sCommandText_Hed = value; } }
        /// <summary>0:メモリカードを使わない</summary>
        private int iMemCardFlg = 0;
        public int MemCardFlg { get { return this.iMemCardFlg; } set { this.iMemCardFlg = value; } }
        // 以下のコマンド作成はコマンドプリンタの課題で作る (今は何もしない)
        public static void MakeImageCommand(clsPrinter_Com_Rcl cRcl, byte[] byImage, System.Drawing.PointF pfPoint, System.Drawing.SizeF szSize, int iRotate, string sName, bool bFlg) { }
        public static System.Drawing.Point ChgPoint(System.Drawing.PointF pfPoint) { return System.Drawing.Point.Empty; }
    }
}
