using System.Text;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsNumbering
    /// クラス概要  : 連番の設定１件 (データの StartFig 桁目から Length 桁を数える)
    /// 注意事項    : NumLoop の時は NumList の次の連番へ桁上がりする
    /// </summary>
    internal class clsNumbering
    {
        #region プロパティ
        /// <summary>開始桁 (1始まり)</summary>
        private int iStartFig = 1;
        public int StartFig { get { return this.iStartFig; } set { this.iStartFig = value; } }
        /// <summary>桁数 (0以下はデータの最後まで)</summary>
        private int iLength = 0;
        public int Length { get { return this.iLength; } set { this.iLength = value; } }
        /// <summary>同じ番号を続ける回数</summary>
        private int iIdentical = 1;
        public int Identical { get { return this.iIdentical; } set { this.iIdentical = value; } }
        /// <summary>1回の増加値 (負は減算)</summary>
        private int iAddVal = 1;
        public int AddVal { get { return this.iAddVal; } set { this.iAddVal = value; } }
        /// <summary>上限値 ("" は桁数の最大値)。超えると最小値に戻る</summary>
        private string sMaxNum = "";
        public string MaxNum { get { return this.sMaxNum; } set { this.sMaxNum = value; } }
        /// <summary>リセット条件</summary>
        private string sResetNum = "";
        public string ResetNum { get { return this.sResetNum; } set { this.sResetNum = value; } }
        /// <summary>使わない文字 (この文字を含む番号は飛ばす)</summary>
        private string sSkipChar = "";
        public string SkipChar { get { return this.sSkipChar; } set { this.sSkipChar = value; } }
        /// <summary>加算式</summary>
        private enNumPtn eNumPattern = enNumPtn.Decimal;
        public enNumPtn NumPattern { get { return this.eNumPattern; } set { this.eNumPattern = value; } }
        #endregion

        /// <summary>加算式ごとの文字 (並び順が値)</summary>
        private static readonly string[] arDigits = { "0123456789", "0123456789ABCDEF", "ABCDEFGHIJKLMNOPQRSTUVWXYZ", "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" };

        // ***********************************************
        // * 関数名    :  clsNumbering.AddNumber
        // * 機能概要  :  データの番号部分を1回分進める
        // * パラメータ説明
        // *   sData    [I/O] : データ
        // * 返り値説明：true 上限を超えて最小値 (減算では上限値) に戻った
        // ***********************************************
        public bool AddNumber(ref string sData)
        {
            string sDigits = arDigits[(int)this.NumPattern];
            int iBase = sDigits.Length;
            int iStart = System.Math.Max(this.StartFig, 1) - 1;
            if (sData == null || iStart >= sData.Length)
                return false;
            int iLen = this.Length > 0 ? System.Math.Min(this.Length, sData.Length - iStart) : sData.Length - iStart;
            string sNum = sData.Substring(iStart, iLen).ToUpper();

            long lMax = (long)System.Math.Pow(iBase, iLen) - 1;
            if (this.MaxNum != "")
                lMax = System.Math.Min(lMax, ToValue(this.MaxNum.ToUpper(), sDigits));
            long lValue = ToValue(sNum, sDigits);
            bool bOver = false;
            // 使わない文字を含む番号は飛ばす (一巡したら止める)
            for (long lCnt = 0; lCnt <= lMax; lCnt++)
            {
                lValue += this.AddVal;
                if (lValue > lMax)
                {
                    lValue = 0;
                    bOver = true;
                }
                else if (lValue < 0)
                {
                    lValue = lMax;
                    bOver = true;
                }
                sNum = ToText(lValue, sDigits, iLen);
                if (sNum.IndexOfAny(this.SkipChar.ToUpper().ToCharArray()) < 0)
                    break;
            }
            sData = sData.Substring(0, iStart) + sNum + sData.Substring(iStart + iLen);
            return bOver;
        }

        /// <summary>番号の文字列を値にする (使えない文字は 0)</summary>
        private static long ToValue(string sNum, string sDigits)
        {
            long lValue = 0;
            foreach (char c in sNum)
                lValue = lValue * sDigits.Length + System.Math.Max(sDigits.IndexOf(c), 0);
            return lValue;
        }

        /// <summary>値を iLen 桁の文字列にする</summary>
        private static string ToText(long lValue, string sDigits, int iLen)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < iLen; i++)
            {
                sb.Insert(0, sDigits[(int)(lValue % sDigits.Length)]);
                lValue /= sDigits.Length;
            }
            return sb.ToString();
        }

        // ***********************************************
        // * 関数名    :  clsNumbering.CloneNumbering
        // * 機能概要  :  クラスの複製を行う
        // ***********************************************
        public clsNumbering CloneNumbering()
        {
            return (clsNumbering)this.MemberwiseClone();
        }
    }
}
