namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsChkdejit
    /// クラス概要  : チェックデジットの計算
    /// </summary>
    internal static class clsChkdejit
    {
        /// <summary>Code39 の文字 (並び順が値)</summary>
        public const string CODE39_CHR = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
        /// <summary>NW7 の文字 (並び順が値、A-D はスタート・ストップ)</summary>
        public const string NW7_CHR = "0123456789-$:/.+ABCD";

        // ***********************************************
        // * 関数名    :  clsChkdejit.CalcChkdejit
        // * 機能概要  :  チェックデジットを計算する
        // * パラメータ説明
        // *   sData    [I] : データ (MOD16 はスタート・ストップを含めて計算する)
        // *   ChkType  [I] : 計算方法
        // * 返り値説明：チェックデジット1文字 (計算できない文字がある時は "")
        // ***********************************************
        public static string CalcChkdejit(string sData, enChkdejitType ChkType)
        {
            int iSum = 0;
            if (sData == null)
                return "";
            switch (ChkType)
            {
                case enChkdejitType.MOD43:
                    // The match is case-sensitive: a lowercase letter is not in CODE39_CHR and
                    // yields "". Example "ABC": 10 + 11 + 12 = 33, which gives "X".
                    foreach (char c in sData)
                    {
                        int i = CODE39_CHR.IndexOf(c);
                        if (i < 0)
                            return "";
                        iSum += i;
                    }
                    // Empty data sums to 0 and gives "0".
                    return CODE39_CHR[iSum % 43].ToString();
                case enChkdejitType.MOD16:
                    // The data is upper-cased first, so lowercase a to d count as start and stop
                    // characters.
                    foreach (char c in sData.ToUpper())
                    {
                        int i = NW7_CHR.IndexOf(c);
                        if (i < 0)
                            return "";
                        iSum += i;
                    }
                    // The outer % 16 maps a sum divisible by 16 to 0 rather than 16. Example
                    // "A123A": 16+1+2+3+16 = 38, 38 % 16 = 6, 16 - 6 = 10, which gives "-".
                    return NW7_CHR[(16 - iSum % 16) % 16].ToString();
                default:
                    // 右端の桁からウェイト 3,1,3,1...
                    for (int i = 0; i < sData.Length; i++)
                    {
                        // Example "123": 3*3 + 2*1 + 1*3 = 14, and (10 - 4) % 10 = 6.
                        char c = sData[sData.Length - 1 - i];
                        // Any non-digit gives "" for the whole string, and empty data gives "0".
                        if (c < '0' || c > '9')
                            return "";
                        iSum += (c - '0') * (i % 2 == 0 ? 3 : 1);
                    }
                    return ((10 - iSum % 10) % 10).ToString();
            }
        }
    }
}
