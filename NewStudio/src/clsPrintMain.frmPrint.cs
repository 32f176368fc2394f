/*
 * Adds a constructor that takes the print window and the bodies of the partial progress methods,
 * which forward counts to that window only when one was given.
 */
using System.Collections;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPrintMain (印刷画面の部分)
    /// クラス概要  : 印刷画面 (frmPrint) から作る時のコンストラクタと、印刷画面の進み具合の表示
    /// </summary>
    internal partial class clsPrintMain
    {
        /// <summary>進み具合を表示する印刷画面</summary>
        private frmPrint frmMain;

        public clsPrintMain(frmPrint frmMain, ArrayList arParts, clsPageSetting ClassPageSetting, int iRepMode, int iPrintCnt, float fStartX, float fStartY)
            : this(arParts, ClassPageSetting, iRepMode, iPrintCnt, fStartX, fStartY)
        {
            // Other constructors leave frmMain null, so progress calls then do nothing.
            this.frmMain = frmMain;
        }

        // 印刷画面の PriCntUpdate・SetBarMax_Dele は Invoke で画面のスレッドに渡す
        partial void ShowPriCnt(int iPriCnt)
        {
            if (this.frmMain != null)
                this.frmMain.PriCntUpdate(iPriCnt);
        }

        partial void ShowBarMax(int iBarMax)
        {
            if (this.frmMain != null)
                this.frmMain.SetBarMax_Dele(iBarMax);
        }
    }
}
