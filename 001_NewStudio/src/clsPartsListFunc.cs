using System.Collections;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPartsListFunc
    /// クラス概要  : 部品リストの共通処理
    /// 注意事項    : ここには clsLink と clsParts_Image が使う分だけがある (他はラベルファイルの課題で作る)
    /// </summary>
    internal static class clsPartsListFunc
    {
        /// <summary>今のラベルの管理情報</summary>
        public static clsAdmini NowAdmini = new clsAdmini();

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.GetPartsNoFromLinkName
        // * 機能概要  :  リンク名 (UseLinkName の時) か部品名が sName の部品の番号
        // * パラメータ説明
        // *   iTatyouNo [I] : 何番目に見つかった部品か (0始まり)
        // * 返り値説明：部品の番号 (無ければ -1)
        // ***********************************************
        public static int GetPartsNoFromLinkName(ArrayList PartsData, string sName, int iTatyouNo)
        {
            int iFind = 0;
            for (int i = 0; i < PartsData.Count; i++)
            {
                clsParts_Base cParts = PartsData[i] as clsParts_Base;
                if (cParts != null && (cParts.UseLinkName ? cParts.LinkName : cParts.PartsName) == sName && iFind++ == iTatyouNo)
                    return i;
            }
            return -1;
        }

        // ***********************************************
        // * 関数名    :  clsPartsListFunc.GetEanAI
        // * 機能概要  :  EAN128 バーコードの AI (それ以外は "")
        // ***********************************************
        public static string GetEanAI(clsParts_Base cParts)
        {
            clsParts_Barcode cBar = cParts as clsParts_Barcode;
            return (cBar != null && cBar.BarcodeType == enBarcodeType.EAN128) ? cBar.EanAI : "";
        }
    }
}
