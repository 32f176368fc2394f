using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsScript
    /// クラス概要  : データベース (CSV) のスクリプト。"[Field n]" (n は0始まりの列) をその行の値に置き換える
    /// </summary>
    internal static class clsScript
    {
        // ***********************************************
        // * 関数名    :  clsScript.GetScriptStr
        // * 機能概要  :  CSV の iLine 行目 (0始まり、見出しも数える) でスクリプトを置き換えた文字列
        // * パラメータ説明
        // *   sScript [I] : スクリプト (例 "[Field 0]-[Field 2]")
        // *   iKugiri [I] : 0:カンマ それ以外:タブ
        // * 返り値説明：置き換えた文字列 (無い列・行は "")
        // ***********************************************
        public static string GetScriptStr(string sScript, string sPath, int iLine, int iKugiri)
        {
            List<string[]> arRows = clsPartsListFunc.ReadCsv(sPath, iKugiri);
            string[] arField = (iLine >= 0 && iLine < arRows.Count) ? arRows[iLine] : new string[0];
            return Regex.Replace(sScript ?? "", @"\[Field (\d+)\]", m =>
            {
                int i = clsTools.Parse_int(m.Groups[1].Value);
                return i < arField.Length ? arField[i] : "";
            });
        }
    }
}
