using System.Collections;
using System.IO;
using System.Text;
using System.Xml;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsFile
    /// クラス概要  : 設定ファイル・言語ファイルの読み書き
    /// </summary>
    internal static class clsFile
    {
        /// <summary>
        /// 言語ファイル Lang/&lt;言語&gt;/&lt;sName&gt;.txt (NewStudio.dll と同じフォルダの下) を1行1件で読む。
        /// その言語のファイルが無ければ英語、英語も無ければ空のリスト
        /// </summary>
        public static ArrayList LoadLangFile(enLangCode LangCode, string sName)
        {
            ArrayList arRet = new ArrayList();
            string sDir = Path.Combine(Path.GetDirectoryName(typeof(clsFile).Assembly.Location), "Lang");
            string sPath = Path.Combine(Path.Combine(sDir, LangCode.ToString()), sName + ".txt");
            if (!File.Exists(sPath))
                sPath = Path.Combine(Path.Combine(sDir, enLangCode.English.ToString()), sName + ".txt");
            if (File.Exists(sPath))
                arRet.AddRange(File.ReadAllLines(sPath, Encoding.UTF8));
            return arRet;
        }

        /// <summary>root 直下の要素 sKey の値 (無ければ "")</summary>
        public static string ReadXmlFile(XmlElement root, string sKey)
        {
            XmlNode node = root[sKey];
            return node == null ? "" : node.InnerText;
        }
    }
}
