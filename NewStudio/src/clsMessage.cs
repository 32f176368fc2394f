using System.Collections;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsMessage
    /// クラス概要  : 共通メッセージ (言語ファイル "Message" の1行が1件)
    /// </summary>
    internal static class clsMessage
    {
        /// <summary>共通メッセージ</summary>
        public static string[] gMessage = new string[0];

        /// <summary>表示言語の共通メッセージを読み込む</summary>
        public static void SetScreenDisp()
        {
            ArrayList arMessage = clsFile.LoadLangFile(clsOption.LangCode, "Message");
            gMessage = (string[])arMessage.ToArray(typeof(string));
        }
    }
}
