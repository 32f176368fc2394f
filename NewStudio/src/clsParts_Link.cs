/*
 * Defines a part that holds data only and prints nothing: all four PartsPrint methods return 0
 * without drawing. When EanAssistUse is set, PartsCheck adds digit-only and exact-length rules on
 * top of the base ChkBaseData rules and reports through ShowChkMsg. Clone copies the flag and then
 * the shared base fields.
 */
namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsParts_Link
    /// クラス概要  : リンク部品 (印刷しないデータだけの部品。リンク入力の部品がこのデータを使う)
    /// </summary>
    internal class clsParts_Link : clsParts_Base, IPrint, ISetup, IEdit
    {
        #region 部品情報の定義
        // JAN/UPC の補助コード (2桁/5桁の数字) として使う
        protected bool bEanAssistUse = false;
        public bool EanAssistUse { get { return this.bEanAssistUse; } set { this.bEanAssistUse = value; } }
        #endregion

        public clsParts_Link()
        {
            this.PartsType = enPartsType.Link;
        }

        #region IPrint メンバ (描くものは無い)
        public int PartsPrint(clsDisp_Main classDisp_Main)
        {
            return 0;
        }

        public int PartsPrint(clsPrinter_Win classPrinter_Win)
        {
            return 0;
        }

        int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
        {
            return 0;
        }

        int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
        {
            return 0;
        }
        #endregion

        // ***********************************************
        // * 関数名    :  clsParts_Link.PartsCheck
        // * 機能概要  :  データチェック (補助コードは DataInputLen 桁 (2/5) の数字)
        // * 返り値説明：0:OK -11..-13:ChkBaseData -14:補助コードの桁数 -1:補助コードに数字以外
        // ***********************************************
        public int PartsCheck(string sData, bool bPrintFlg, bool bMsgFlg)
        {
            // A null value is treated as empty, which skips the add-on checks below.
            sData = sData ?? "";
            int iRet = ChkBaseData(sData, bPrintFlg);
            // The add-on rules run only after the base rules pass, so a base error code is never
            // replaced.
            if (iRet == 0 && this.EanAssistUse && sData != "")
            {
                foreach (char c in sData)
                {
                    // Any non-digit sets -1; the loop keeps going, but the result stays -1.
                    if (c < '0' || c > '9')
                        iRet = -1;
                }
                // Example with DataInputLen 5: "12" passes while editing and gives -14 at print;
                // "123456" gives -14 in both cases (or -11 first if the length check is on).
                if (iRet == 0 && sData.Length != this.DataInputLen && (bPrintFlg || sData.Length > this.DataInputLen))
                    iRet = -14;
            }
            // -1 falls into ShowChkMsg's default message slot 13.
            return ShowChkMsg(iRet, bMsgFlg);
        }

        #region IEdit メンバ
        public void PartsEdit(clsPageSetting ClassPageSetting)
        {
        }
        #endregion

        public clsParts_Base Clone()
        {
            clsParts_Link NewPartsClass = new clsParts_Link();
            NewPartsClass.EanAssistUse = this.EanAssistUse;
            // EanAssistUse is set before CloneBase, which does not touch derived fields.
            CloneBase(NewPartsClass);
            return NewPartsClass;
        }
    }
}
