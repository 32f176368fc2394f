using System.Drawing;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPrinter_Win
    /// クラス概要  : Windowsプリンタの設定 (ページ設定が保持する)
    /// 注意事項    : 印刷処理は印刷の課題で追加する
    /// </summary>
    internal class clsPrinter_Win
    {
        /// <summary>ドライバ名 ("SL","SI","SF" を含むかで機種を判定)</summary>
        private string sDriverName = "";
        public string DriverName { get { return this.sDriverName; } set { this.sDriverName = value; } }
        /// <summary>用紙名</summary>
        private string sPaperName = "";
        public string PaperName { get { return this.sPaperName; } set { this.sPaperName = value; } }
        /// <summary>用紙番号 (256:ユーザー定義)</summary>
        private int iPaperNo = 0;
        public int PaperNo { get { return this.iPaperNo; } set { this.iPaperNo = value; } }
        /// <summary>プリンタ機能設定を使う</summary>
        private bool bFunctionUse = false;
        public bool FunctionUse { get { return this.bFunctionUse; } set { this.bFunctionUse = value; } }
        /// <summary>プリンタコピー発行 (SF)</summary>
        private bool bCopyPrint = false;
        public bool CopyPrint { get { return this.bCopyPrint; } set { this.bCopyPrint = value; } }
        /// <summary>印刷前のオフラインチェック</summary>
        private bool bOfflineChk = false;
        public bool OfflineChk { get { return this.bOfflineChk; } set { this.bOfflineChk = value; } }
        /// <summary>印刷前のジョブ数チェック</summary>
        private bool bJobChk = false;
        public bool JobChk { get { return this.bJobChk; } set { this.bJobChk = value; } }
        /// <summary>この数以上のジョブがあれば印刷しない</summary>
        private int iJobChkCnt = 1;
        public int JobChkCnt { get { return this.iJobChkCnt; } set { this.iJobChkCnt = value; } }
        /// <summary>印刷終了チェック</summary>
        private bool bPriEndChk = false;
        public bool PriEndChk { get { return this.bPriEndChk; } set { this.bPriEndChk = value; } }
        /// <summary>ピッチ指定</summary>
        private bool bSLPitchChk = false;
        public bool SLPitchChk { get { return this.bSLPitchChk; } set { this.bSLPitchChk = value; } }
        /// <summary>ピッチ (0.1mm)</summary>
        private int iSLPitch = 0;
        public int SLPitch { get { return this.iSLPitch; } set { this.iSLPitch = value; } }
        /// <summary>速度指定</summary>
        private bool bSLSpeedChk = false;
        public bool SLSpeedChk { get { return this.bSLSpeedChk; } set { this.bSLSpeedChk = value; } }
        /// <summary>速度 (x25mm/s)</summary>
        private int iSLSpeed = 4;
        public int SLSpeed { get { return this.iSLSpeed; } set { this.iSLSpeed = value; } }
        /// <summary>タッチバー選択</summary>
        private bool bSLDivisionChk = false;
        public bool SLDivisionChk { get { return this.bSLDivisionChk; } set { this.bSLDivisionChk = value; } }
        private int iSLDivision = 0;
        public int SLDivision { get { return this.iSLDivision; } set { this.iSLDivision = value; } }
        /// <summary>濃度指定</summary>
        private bool bSLDensityChk = false;
        public bool SLDensityChk { get { return this.bSLDensityChk; } set { this.bSLDensityChk = value; } }
        private int iSLDensity = 0;
        public int SLDensity { get { return this.iSLDensity; } set { this.iSLDensity = value; } }
        /// <summary>剥離位置指定</summary>
        private bool bSLPeelPosiChk = false;
        public bool SLPeelPosiChk { get { return this.bSLPeelPosiChk; } set { this.bSLPeelPosiChk = value; } }
        /// <summary>剥離位置 (0.1mm)</summary>
        private int iSLPeelPosi = 0;
        public int SLPeelPosi { get { return this.iSLPeelPosi; } set { this.iSLPeelPosi = value; } }
        /// <summary>連続カット</summary>
        private bool bSLBatchCutChk = false;
        public bool SLBatchCutChk { get { return this.bSLBatchCutChk; } set { this.bSLBatchCutChk = value; } }
        /// <summary>連続カット枚数</summary>
        private int iSLBatchCut = 1;
        public int SLBatchCut { get { return this.iSLBatchCut; } set { this.iSLBatchCut = value; } }
        /// <summary>最終カット</summary>
        private bool bSLLastCut = false;
        public bool SLLastCut { get { return this.bSLLastCut; } set { this.bSLLastCut = value; } }
        /// <summary>剥離裏紙詰まり検出</summary>
        private bool bSLUseHakuriChk = false;
        public bool SLUseHakuriChk { get { return this.bSLUseHakuriChk; } set { this.bSLUseHakuriChk = value; } }
        /// <summary>ジョブ分割</summary>
        private bool bSLJobDivision = false;
        public bool SLJobDivision { get { return this.bSLJobDivision; } set { this.bSLJobDivision = value; } }
        /// <summary>印刷前のステータスチェック</summary>
        private bool bSLUseStatusChk = false;
        public bool SLUseStatusChk { get { return this.bSLUseStatusChk; } set { this.bSLUseStatusChk = value; } }
        /// <summary>印刷前に一時停止を解除する</summary>
        private bool bSLSIPauseCancel = false;
        public bool SLSIPauseCancel { get { return this.bSLSIPauseCancel; } set { this.bSLSIPauseCancel = value; } }
        /// <summary>紙の用途を指定</summary>
        private bool bSIPaperInkType = false;
        public bool SIPaperInkType { get { return this.bSIPaperInkType; } set { this.bSIPaperInkType = value; } }
        /// <summary>紙の用途 (7:ワンポイントテープ 8:ユーザー定義)</summary>
        private int iSIPaperInk = 0;
        public int SIPaperInk { get { return this.iSIPaperInk; } set { this.iSIPaperInk = value; } }
        private int iSILabelRibbon = 0;
        public int SILabelRibbon { get { return this.iSILabelRibbon; } set { this.iSILabelRibbon = value; } }
        /// <summary>第２ジョブ完了チェック</summary>
        private int iSIDivision = 0;
        public int SIDivision { get { return this.iSIDivision; } set { this.iSIDivision = value; } }
        /// <summary>カット位置指定</summary>
        private bool bSICutPosiChk = false;
        public bool SICutPosiChk { get { return this.bSICutPosiChk; } set { this.bSICutPosiChk = value; } }
        /// <summary>カット位置 (0.1mm)</summary>
        private int iSICutPosi = 0;
        public int SICutPosi { get { return this.iSICutPosi; } set { this.iSICutPosi = value; } }
        /// <summary>剥離位置指定</summary>
        private bool bSITOffPosiChk = false;
        public bool SITOffPosiChk { get { return this.bSITOffPosiChk; } set { this.bSITOffPosiChk = value; } }
        /// <summary>剥離位置 (0.1mm)</summary>
        private int iSITOffPosi = 0;
        public int SITOffPosi { get { return this.iSITOffPosi; } set { this.iSITOffPosi = value; } }
        /// <summary>SI運動</summary>
        private bool bUseSISundouChk = false;
        public bool UseSISundouChk { get { return this.bUseSISundouChk; } set { this.bUseSISundouChk = value; } }
        private int iSISundou = 0;
        public int SISundou { get { return this.iSISundou; } set { this.iSISundou = value; } }
        /// <summary>回数 (1始まり)</summary>
        private int iSISundouTimes = 1;
        public int SISundouTimes { get { return this.iSISundouTimes; } set { this.iSISundouTimes = value; } }
        /// <summary>剥離から印刷までの待機</summary>
        private bool bUseSITOffTimeChk = false;
        public bool UseSITOffTimeChk { get { return this.bUseSITOffTimeChk; } set { this.bUseSITOffTimeChk = value; } }
        private int iSITOffTime = 0;
        public int SITOffTime { get { return this.iSITOffTime; } set { this.iSITOffTime = value; } }
        /// <summary>留置時間</summary>
        private bool bUseSILabelNoChk = false;
        public bool UseSILabelNoChk { get { return this.bUseSILabelNoChk; } set { this.bUseSILabelNoChk = value; } }
        private int iSILabelNo = 0;
        public int SILabelNo { get { return this.iSILabelNo; } set { this.iSILabelNo = value; } }
        /// <summary>リボンの巻き取り逆</summary>
        private bool bUseSIMirror = false;
        public bool UseSIMirror { get { return this.bUseSIMirror; } set { this.bUseSIMirror = value; } }
        /// <summary>ミシン目印刷</summary>
        private bool bUseSIInterval = false;
        public bool UseSIInterval { get { return this.bUseSIInterval; } set { this.bUseSIInterval = value; } }
        private float fSIInterval = 0f;
        public float SIInterval { get { return this.fSIInterval; } set { this.fSIInterval = value; } }
        /// <summary>連続カット</summary>
        private bool bSFBatchCutChk = false;
        public bool SFBatchCutChk { get { return this.bSFBatchCutChk; } set { this.bSFBatchCutChk = value; } }
        /// <summary>連続カット枚数</summary>
        private int iSFBatchCut = 1;
        public int SFBatchCut { get { return this.iSFBatchCut; } set { this.iSFBatchCut = value; } }
        /// <summary>最終カット</summary>
        private bool bSFLastCut = false;
        public bool SFLastCut { get { return this.bSFLastCut; } set { this.bSFLastCut = value; } }
        /// <summary>印刷後カットしない</summary>
        private bool bSFPrintNoCut = false;
        public bool SFPrintNoCut { get { return this.bSFPrintNoCut; } set { this.bSFPrintNoCut = value; } }
        /// <summary>アプリケーション制御モード</summary>
        private bool bSFAppCtrlMode = false;
        public bool SFAppCtrlMode { get { return this.bSFAppCtrlMode; } set { this.bSFAppCtrlMode = value; } }
        /// <summary>用紙センサの種類</summary>
        private int iSFPSensorType = 0;
        public int SFPSensorType { get { return this.iSFPSensorType; } set { this.iSFPSensorType = value; } }
        /// <summary>用紙搬送モード</summary>
        private int iSFPHansoMode = 0;
        public int SFPHansoMode { get { return this.iSFPHansoMode; } set { this.iSFPHansoMode = value; } }
        /// <summary>材質</summary>
        private int iSFZaishitsu = 0;
        public int SFZaishitsu { get { return this.iSFZaishitsu; } set { this.iSFZaishitsu = value; } }
        /// <summary>印刷速度</summary>
        private int iSFSpeed = 1;
        public int SFSpeed { get { return this.iSFSpeed; } set { this.iSFSpeed = value; } }
        /// <summary>印字エネルギー</summary>
        private int iSFEnergy = 0;
        public int SFEnergy { get { return this.iSFEnergy; } set { this.iSFEnergy = value; } }
        private bool bSFUseTOff = false;
        public bool SFUseTOff { get { return this.bSFUseTOff; } set { this.bSFUseTOff = value; } }
        private float fSFTOffTime = 0f;
        public float SFTOffTime { get { return this.fSFTOffTime; } set { this.fSFTOffTime = value; } }
        private float fSFHakuri = 0f;
        public float SFHakuri { get { return this.fSFHakuri; } set { this.fSFHakuri = value; } }
        /// <summary>印刷前のステータスチェック</summary>
        private bool bSFUseStatusChk = false;
        public bool SFUseStatusChk { get { return this.bSFUseStatusChk; } set { this.bSFUseStatusChk = value; } }
        /// <summary>印刷前にステータスメッセージを出さない</summary>
        private bool bSFUseSendPause = false;
        public bool SFUseSendPause { get { return this.bSFUseSendPause; } set { this.bSFUseSendPause = value; } }
        /// <summary>用紙センサ測定値 (上限)</summary>
        private int iSFvth = 0;
        public int SFvth { get { return this.iSFvth; } set { this.iSFvth = value; } }
        /// <summary>用紙センサ測定値 (下限)</summary>
        private int iSFvtl = 0;
        public int SFvtl { get { return this.iSFvtl; } set { this.iSFvtl = value; } }
        /// <summary>印刷中のプリンタ解像度</summary>
        private int iPrinterDPI = 300;
        public int PrinterDPI { get { return this.iPrinterDPI; } set { this.iPrinterDPI = value; } }
        /// <summary>印刷中の描画先</summary>
        private Graphics gWinPrinter;
        public Graphics WinPrinter { get { return this.gWinPrinter; } set { this.gWinPrinter = value; } }
    }
}
