/*
 * Guesses a text file's encoding from its bytes: a UTF-8 or UTF-16 byte order mark wins, otherwise
 * a strict UTF-8 decode decides between UTF-8 and code page 932.
 */
using System.IO;
using System.Text;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsTextEncode
    /// クラス概要  : テキストファイルの文字コードを調べる
    /// </summary>
    internal static class clsTextEncode
    {
        // ***********************************************
        // * 関数名    :  clsTextEncode.GetEncodeing
        // * 機能概要  :  BOM (UTF-8/UTF-16)、BOM なしの UTF-8、それ以外は Shift_JIS
        // * 返り値説明：文字コード (読めない・ASCIIだけ・Shift_JIS が無い時は null)
        // ***********************************************
        public static Encoding GetEncodeing(string sPath)
        {
            byte[] byData;
            try
            {
                byData = File.ReadAllBytes(sPath);
            }
            catch (System.Exception)
            {
                // An unreadable file gives null, the same as an all-ASCII file, so callers can't
                // tell the two apart.
                return null;
            }
            if (byData.Length >= 3 && byData[0] == 0xEF && byData[1] == 0xBB && byData[2] == 0xBF)
                return Encoding.UTF8;
            if (byData.Length >= 2 && byData[0] == 0xFF && byData[1] == 0xFE)
                return Encoding.Unicode;
            if (byData.Length >= 2 && byData[0] == 0xFE && byData[1] == 0xFF)
                return Encoding.BigEndianUnicode;
            bool bAscii = true;
            foreach (byte by in byData)
                bAscii &= by < 0x80;
            // Any byte of 0x80 or more ends the ASCII case; an empty file also counts as ASCII and
            // gives null.
            if (bAscii)
                return null;
            try
            {
                // With throwOnInvalid true, the first bad UTF-8 sequence raises
                // DecoderFallbackException, so reaching the return means the whole file is valid
                // UTF-8.
                new UTF8Encoding(false, true).GetString(byData);
                return new UTF8Encoding(false);
            }
            catch (DecoderFallbackException)
            {
            }
            try
            {
                return Encoding.GetEncoding(932);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
