using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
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
        /// <summary>設定ファイル名 (clsOption.sSavePath の下)</summary>
        private const string SETTING_FILE = "Setting.xml";
        /// <summary>設定ファイルに保存しない clsOption の値 (起動時に決まるもの)</summary>
        private static readonly string[] arNoSaveOption = {
            "sInstallPath", "sSavePath", "sOSNo", "iProMode", "sProMode_ID", "iRtwReadType_Read", "iOLETmpMode" };

        /// <summary>
        /// clsOption の値を設定ファイルに保存する (ルート Setting、1値1要素、要素名はフィールド名)
        /// 戻り値 0:正常 -1:異常
        /// </summary>
        public static int SettingFileSave()
        {
            try
            {
                XmlTextWriter xtw = new XmlTextWriter(clsOption.sSavePath + SETTING_FILE, Encoding.UTF8);
                xtw.Formatting = Formatting.Indented;
                xtw.WriteStartDocument(true);
                xtw.WriteStartElement("Setting");
                foreach (FieldInfo fi in SavedOptions())
                {
                    object oValue = fi.GetValue(null);
                    string sValue = oValue is float ? ((float)oValue).ToString("R", CultureInfo.InvariantCulture)
                                                    : Convert.ToString(oValue, CultureInfo.InvariantCulture);
                    xtw.WriteElementString(fi.Name, sValue);
                }
                xtw.WriteEndElement();
                xtw.WriteEndDocument();
                xtw.Close();
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 設定ファイルを clsOption に読み込む。ファイルが無い時、無い要素、読めない値は今の値のまま
        /// 戻り値 0:正常 -1:ファイル無し・異常
        /// </summary>
        public static int SettingFileLoad()
        {
            string sPath = clsOption.sSavePath + SETTING_FILE;
            if (!File.Exists(sPath))
                return -1;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(sPath);
                XmlElement root = doc.DocumentElement;
                foreach (FieldInfo fi in SavedOptions())
                {
                    if (root[fi.Name] == null)
                        continue;
                    string sValue = ReadXmlFile(root, fi.Name);
                    Type t = fi.FieldType;
                    if (t == typeof(string))
                        fi.SetValue(null, sValue);
                    else if (t == typeof(int))
                        fi.SetValue(null, clsTools.Parse_int(sValue));
                    else if (t == typeof(float))
                        fi.SetValue(null, clsTools.Parse_float(sValue));
                    else if (t == typeof(bool))
                        fi.SetValue(null, sValue == bool.TrueString);
                    else if (t.IsEnum && Enum.IsDefined(t, sValue))
                        fi.SetValue(null, Enum.Parse(t, sValue));
                }
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>設定ファイルに保存する clsOption のフィールド</summary>
        private static FieldInfo[] SavedOptions()
        {
            return Array.FindAll(typeof(clsOption).GetFields(BindingFlags.Public | BindingFlags.Static),
                                 fi => Array.IndexOf(arNoSaveOption, fi.Name) < 0);
        }

        /// <summary>
        /// 用紙センサの測定値 (Printer_Win.SFvth / SFvtl) をラベルファイル sPath の同名の要素に書く
        /// 戻り値 0:正常 -1:ファイルが無い・XMLでない・要素が無い
        /// </summary>
        public static int SokuteiSave(string sPath, clsPageSetting classPageSetting)
        {
            if (!File.Exists(sPath))
                return -1;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.Load(sPath);
                XmlNodeList ndVth = doc.GetElementsByTagName("SFvth");
                XmlNodeList ndVtl = doc.GetElementsByTagName("SFvtl");
                if (ndVth.Count == 0 || ndVtl.Count == 0)
                    return -1;
                foreach (XmlNode nd in ndVth)
                    nd.InnerText = classPageSetting.Printer_Win.SFvth.ToString();
                foreach (XmlNode nd in ndVtl)
                    nd.InnerText = classPageSetting.Printer_Win.SFvtl.ToString();
                doc.Save(sPath);
            }
            catch
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// 言語ファイル Lang/&lt;言語&gt;/&lt;sName&gt;.txt (NewStudio.dll のあるフォルダの下、シャドウコピー時も元の場所) を1行1件で読む。
        /// その言語のファイルが無ければ英語、英語も無ければ空のリスト
        /// </summary>
        public static ArrayList LoadLangFile(enLangCode LangCode, string sName)
        {
            ArrayList arRet = new ArrayList();
            string sDir = Path.Combine(Path.GetDirectoryName(new Uri(typeof(clsFile).Assembly.CodeBase).LocalPath), "Lang");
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
