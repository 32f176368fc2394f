using System.Collections;
using System.Text;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : NumList
    /// クラス概要  : 部品の連番設定 (clsNumbering、NumLoop の時は3件まで)
    /// 注意事項    : [0] が毎回進み、上限を超えると [1]、[2] に桁上がりする
    /// </summary>
    internal class NumList : ArrayList
    {
        /// <summary>NumLoop (桁上がりを使う)</summary>
        private bool bNumLoop = false;
        public bool NumLoop { get { return this.bNumLoop; } set { this.bNumLoop = value; } }

        // ***********************************************
        // * 関数名    :  NumList.GetNextNumberingData
        // * 機能概要  :  1回分進めたデータ
        // * パラメータ説明
        // *   sData    [I] : 今のデータ
        // * 返り値説明：次のデータ
        // ***********************************************
        public string GetNextNumberingData(string sData)
        {
            for (int i = 0; i < this.Count; i++)
            {
                bool bOver = ((clsNumbering)this[i]).AddNumber(ref sData);
                if (!bOver || !this.NumLoop)
                    break;
            }
            return sData;
        }

        // ***********************************************
        // * 関数名    :  NumList.GetRoopNumberingData
        // * 機能概要  :  sStart から iCount 枚分の連番データ ([0] の Identical 回ずつ同じ番号)
        // * パラメータ説明
        // *   sStart   [I] : 1枚目のデータ
        // *   iCount   [I] : 枚数
        // *   bNext    [I] : true:iCount 枚の次のデータだけを返す
        // * 返り値説明：連番データを "\r" で区切ったもの (bNext の時は次のデータ)
        // ***********************************************
        public string GetRoopNumberingData(string sStart, int iCount, bool bNext)
        {
            StringBuilder sb = new StringBuilder();
            string sData = sStart;
            int iSame = this.Count > 0 ? System.Math.Max(((clsNumbering)this[0]).Identical, 1) : 1;
            for (int i = 0; i < iCount; i++)
            {
                if (i > 0)
                    sb.Append("\r");
                sb.Append(sData);
                if ((i + 1) % iSame == 0)
                    sData = GetNextNumberingData(sData);
            }
            return bNext ? sData : sb.ToString();
        }

        // ***********************************************
        // * 関数名    :  NumList.CloneList
        // * 機能概要  :  各連番設定を複製したリスト
        // ***********************************************
        public NumList CloneList()
        {
            NumList NewList = new NumList();
            NewList.NumLoop = this.NumLoop;
            foreach (clsNumbering cNum in this)
                NewList.Add(cNum.CloneNumbering());
            return NewList;
        }
    }
}
