using System;
using System.Collections;
using System.Drawing;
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
                // Floats use the round-trip "R" format and every value uses the invariant culture,
                // so the file reads back the same under any locale.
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
                    // A field with no element keeps its current value, such as a field added after
                    // the file was written.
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
            // Only public static fields count, minus the names in arNoSaveOption. The element name
            // is the field name, so renaming a field drops its saved value.
            return Array.FindAll(typeof(clsOption).GetFields(BindingFlags.Public | BindingFlags.Static),
                                 fi => Array.IndexOf(arNoSaveOption, fi.Name) < 0);
        }

        /// <summary>ラベルファイル (.lsdn / .lsd) のルート要素</summary>
        private const string LABEL_ROOT = "LabelStudio";
        /// <summary>画面単位で持つ長さ・位置 (ファイルでは mm、LabelSpace はカンマ区切りの各値)</summary>
        private static readonly string[] arScrUnit = {
            "PrintPoint", "PartsSize", "DefImageSize_OLE", "FontSpace", "LineWidth", "LblWidth", "LblHeight", "LblPitch",
            "Position_T", "Position_L", "PosiSpace_TB", "PosiSpace_LR", "UserPaperWidth", "UserPaperHeight", "LabelSpace" };
        /// <summary>ラベルファイルに書かないプロパティ (印刷で作るコマンドの作業領域、制御文字を含む)</summary>
        private static readonly string[] arNoSaveLabel = { "CommandText", "CommandText_Func", "CommandText_Hed" };
        /// <summary>部品以外でリストに入るクラス</summary>
        private static readonly Type[] arListItem = { typeof(clsLink), typeof(clsNumbering), typeof(clsSendCommand), typeof(clsBarReadSetting) };

        /// <summary>
        /// ラベルファイルを読む: ルート LabelStudio の下に PageSetting、Admini、PartsList (部品1つが1要素、要素名はクラス名)。
        /// 各要素はプロパティ名、無い要素は今の値のまま。arParts は読んだ部品と終端の1件 (呼んだ側が削除する)。
        /// classAdmini が clsPartsListFunc.NowAdmini になる
        /// 戻り値 0:正常 -1:ファイルが無い -2:ラベルファイルでない・壊れている
        /// </summary>
        public static int StudioFileLoad(string sPath, ref ArrayList arParts, clsPageSetting classPageSetting, clsAdmini classAdmini)
        {
            if (!File.Exists(sPath))
                return -1;
            // Parts are read into a new list, so the caller's list is replaced only after the
            // whole file has been read.
            ArrayList arNew = new ArrayList();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(sPath);
                XmlElement root = doc.DocumentElement;
                // Any other root element means a different XML file, reported as -2.
                if (root.Name != LABEL_ROOT)
                    return -2;
                // With no PartsList element the result holds only the terminating part.
                if (root["PartsList"] != null)
                    ReadList(root["PartsList"], arNew);
                // A missing PageSetting or Admini element leaves that object as it was.
                ReadObject(root["PageSetting"], classPageSetting);
                ReadObject(root["Admini"], classAdmini);
            }
            catch
            {
                // Parse errors and the FormatException from ReadList for an unknown class both end
                // up as -2.
                return -2;
            }
            // Every successful load ends with one empty clsParts_Base, and callers remove the last
            // entry.
            arNew.Add(new clsParts_Base());
            arParts = arNew;
            // 読んだラベルの管理情報 (データファイルの設定は呼んだ側が NowAdmini から読む)
            clsPartsListFunc.NowAdmini = classAdmini;
            return 0;
        }

        /// <summary>
        /// ラベルファイルを書く (StudioFileLoad の形)。iSaveType は印刷画面が 1 (連番の保存) を渡す、形は同じ
        /// 戻り値 0:正常 -1:異常
        /// </summary>
        public static int StudioFileSave(string sPath, ArrayList arParts, clsPageSetting classPageSetting, clsAdmini classAdmini, int iSaveType)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement(LABEL_ROOT));
                WriteObject((XmlElement)root.AppendChild(doc.CreateElement("PageSetting")), classPageSetting);
                WriteObject((XmlElement)root.AppendChild(doc.CreateElement("Admini")), classAdmini);
                // The reader finds sections by name, so this order does not matter when reading.
                WriteList((XmlElement)root.AppendChild(doc.CreateElement("PartsList")), arParts);
                // 改行 (CR) を文字参照で書く (読む時に CRLF が LF にならないように)
                XmlWriterSettings xws = new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize };
                // Any existing file at sPath is replaced.
                using (XmlWriter xw = XmlWriter.Create(sPath, xws))
                    doc.Save(xw);
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>公開の読み書きできるプロパティを1つ1要素で書く (リスト、New_Studio のクラスは子要素)</summary>
        private static void WriteObject(XmlElement el, object o)
        {
            foreach (PropertyInfo pi in o.GetType().GetProperties())
            {
                // Indexers and read-only or write-only properties are skipped, and a null value
                // writes no element. On reading, such a property keeps the object's default.
                object oValue = (pi.CanRead && pi.CanWrite && pi.GetIndexParameters().Length == 0) ? pi.GetValue(o, null) : null;
                if (oValue == null || Array.IndexOf(arNoSaveLabel, pi.Name) >= 0)
                    continue;
                XmlElement ch = el.OwnerDocument.CreateElement(pi.Name);
                if (oValue is ArrayList)
                    WriteList(ch, (ArrayList)oValue);
                else if (IsSetting(oValue.GetType()))
                    WriteObject(ch, oValue);
                else if ((ch.InnerText = ValueToText(pi.Name, oValue)) == null)
                    continue;
                el.AppendChild(ch);
            }
        }

        /// <summary>リストの各項目をクラス名の要素で書く</summary>
        private static void WriteList(XmlElement el, IList ar)
        {
            foreach (object o in ar)
                WriteObject((XmlElement)el.AppendChild(el.OwnerDocument.CreateElement(o.GetType().Name)), o);
        }

        /// <summary>el の子要素を同名のプロパティに読む</summary>
        private static void ReadObject(XmlElement el, object o)
        {
            if (el == null)
                return;
            foreach (XmlElement ch in el.SelectNodes("*"))
            {
                // Elements with no matching read/write property are ignored.
                PropertyInfo pi = o.GetType().GetProperty(ch.Name);
                if (pi == null || !pi.CanRead || !pi.CanWrite || pi.GetIndexParameters().Length > 0)
                    continue;
                // The current value chooses the route. An existing list is refilled in place, and
                // an existing New_Studio object is read into rather than replaced.
                object oValue = pi.GetValue(o, null);
                if (oValue is ArrayList)
                    ReadList(ch, (ArrayList)oValue);
                else if (oValue != null && IsSetting(oValue.GetType()))
                    ReadObject(ch, oValue);
                else
                    pi.SetValue(o, TextToValue(pi.Name, pi.PropertyType, ch.InnerText, oValue), null);
            }
            clsParts_Image cImage = o as clsParts_Image;
            if (cImage != null && cImage.ImageData != null)
            {
                // 画像の部品: 埋め込んだ画像から PartsImage を作る (ストリームは Bitmap が使うので閉じない)
                cImage.PartsImage = new System.Drawing.Bitmap(new MemoryStream(cImage.ImageData));
                // This runs after all properties are set, so Transparent has its value from the
                // file.
                if (cImage.Transparent)
                    cImage.PartsImage.MakeTransparent(System.Drawing.Color.White);
            }
        }

        /// <summary>ar を el の子要素 (クラス名) から作り直す</summary>
        private static void ReadList(XmlElement el, IList ar)
        {
            // The list is cleared first, so reading replaces it rather than appending to it.
            ar.Clear();
            foreach (XmlElement ch in el.SelectNodes("*"))
            {
                // Only classes in this assembly under New_Studio are created, and only part
                // classes or those in arListItem. Anything else throws FormatException.
                Type t = typeof(clsFile).Assembly.GetType("New_Studio." + ch.Name);
                if (t == null || !(t.IsSubclassOf(typeof(clsParts_Base)) || Array.IndexOf(arListItem, t) >= 0))
                    throw new FormatException(ch.Name);
                // Passing true allows a non-public parameterless constructor.
                object o = Activator.CreateInstance(t, true);
                ReadObject(ch, o);
                ar.Add(o);
            }
        }

        /// <summary>子要素で書く設定のクラス (プリンタの設定など)</summary>
        private static bool IsSetting(Type t)
        {
            // string and other framework types fall outside New_Studio, so they are written as
            // text.
            return t.IsClass && t.Namespace == typeof(clsFile).Namespace;
        }

        /// <summary>値の文字列 (画面単位は mm、画像は Base64)。書かない型は null</summary>
        private static string ValueToText(string sName, object oValue)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            // Whether a value is converted to mm depends only on the property name.
            bool bMM = Array.IndexOf(arScrUnit, sName) >= 0;
            if (oValue is float)
                return bMM ? MMText((float)oValue) : ((float)oValue).ToString("R", ci);
            if (oValue is PointF)
                return MMText(((PointF)oValue).X) + "," + MMText(((PointF)oValue).Y);
            if (oValue is SizeF)
                return MMText(((SizeF)oValue).Width) + "," + MMText(((SizeF)oValue).Height);
            if (oValue is Size)
                return ((Size)oValue).Width + "," + ((Size)oValue).Height;
            if (oValue is Color)
                return ColorTranslator.ToHtml((Color)oValue);
            if (oValue is byte[])
                return Convert.ToBase64String((byte[])oValue);
            // Uses the round-trip format, read back with RoundtripKind so the DateTime kind is
            // kept.
            if (oValue is DateTime)
                return ((DateTime)oValue).ToString("o", ci);
            if (oValue is string && bMM)
                return string.Join(",", Array.ConvertAll(((string)oValue).Split(','), s => s == "" ? s : MMText(clsTools.Parse_float(s))));
            if (oValue is string || oValue is int || oValue is bool || oValue is Enum)
                return Convert.ToString(oValue, ci);
            return null;
        }

        /// <summary>画面単位 → mm の文字列 (0.001mm まで)</summary>
        private static string MMText(float fScr)
        {
            // "0.###" keeps at most three decimals: 12.3456 becomes "12.346" and 5 becomes "5".
            return clsTools.PMComv_ScrF(fScr).ToString("0.###", CultureInfo.InvariantCulture);
        }

        /// <summary>ValueToText の逆。読めない型は今の値 oNow のまま</summary>
        private static object TextToValue(string sName, Type t, string sText, object oNow)
        {
            // The text is split once for all types. X is the first item and Y the last, so a
            // single value gives X equal to Y.
            string[] arXY = sText.Split(',');
            float fX = clsTools.MPComv_ScrF(clsTools.Parse_float(arXY[0]));
            float fY = clsTools.MPComv_ScrF(clsTools.Parse_float(arXY[arXY.Length - 1]));
            if (t == typeof(string))
                return Array.IndexOf(arScrUnit, sName) < 0 ? sText : string.Join(",", Array.ConvertAll(sText.Split(','),
                    s => s == "" ? s : clsTools.MPComv_ScrF(clsTools.Parse_float(s)).ToString("R", CultureInfo.InvariantCulture)));
            // int values are never converted from mm.
            if (t == typeof(int))
                return clsTools.Parse_int(sText);
            if (t == typeof(bool))
                return sText == bool.TrueString;
            // Only floats named in arScrUnit are converted from mm to screen units.
            if (t == typeof(float))
                return Array.IndexOf(arScrUnit, sName) >= 0 ? fX : clsTools.Parse_float(sText);
            if (t == typeof(PointF))
                return new PointF(fX, fY);
            if (t == typeof(SizeF))
                return new SizeF(fX, fY);
            // Size is read as plain integers, matching how it is written.
            if (t == typeof(Size))
                return new Size(clsTools.Parse_int(arXY[0]), clsTools.Parse_int(arXY[arXY.Length - 1]));
            if (t == typeof(Color))
                return ColorTranslator.FromHtml(sText);
            if (t == typeof(byte[]))
                return Convert.FromBase64String(sText);
            if (t == typeof(DateTime))
                return DateTime.Parse(sText, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            // An undefined enum name falls through and keeps oNow.
            if (t.IsEnum && Enum.IsDefined(t, sText))
                return Enum.Parse(t, sText);
            return oNow;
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
                // Whitespace is kept so the rest of the file is saved back with its layout
                // unchanged.
                doc.PreserveWhitespace = true;
                doc.Load(sPath);
                // Tags are searched in the whole document, so every SFvth and SFvtl element is
                // overwritten, wherever it sits. Both must exist or nothing is written.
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
        /// 言語ファイル Lang/&lt;言語&gt;/&lt;sName&gt;.txt (NewStudio.exe のあるフォルダの下、シャドウコピー時も元の場所) を1行1件で読む。
        /// その言語のファイルが無ければ英語、英語も無ければ空のリスト
        /// </summary>
        public static ArrayList LoadLangFile(enLangCode LangCode, string sName)
        {
            ArrayList arRet = new ArrayList();
            // CodeBase rather than Location gives the original folder when the assembly runs from
            // a shadow copy.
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
            // root[sKey] takes the first direct child element of that name.
            return node == null ? "" : node.InnerText;
        }
    }
}
